// Stand-in for Telerik UI for ASP.NET AJAX: only what Default uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadStyleSheetManager : Control { }
    public class RadScriptManager : Control { }
    public class RadAjaxManager : Control { }

    public class RadWindowManager : LiteralControl
    {
        /// <summary>
        /// Emits only a script whose radconfirm hands the browser's blocking confirm result to the
        /// callback, whereas Telerik's RadWindowManager shows its own non-blocking dialog.
        /// </summary>
        public RadWindowManager() : base("<script>function radconfirm(text, callBack) { callBack(confirm(text)); }</script>") { }
    }

    public delegate void GridCommandEventHandler(object source, GridCommandEventArgs e);
    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
    public class GridCommandEventArgs : EventArgs { }
    public class GridItemEventArgs : EventArgs
    {
        public GridItem Item;
    }

    public class GridItem : TableRow, INamingContainer
    {
        public int ItemIndex;
        public bool IsInEditMode;
    }

    public class GridEditableItem : GridItem
    {
        public TableCell this[string column]
        {
            get { return (TableCell)FindControl(column); }
        }
    }

    public class GridEditFormItem : GridItem
    {
        public GridEditableItem ParentItem;
    }
    public class GridEditFormInsertItem : GridEditFormItem { }

    public class RadGrid : DataBoundControl, IPostBackEventHandler
    {
        public event GridItemEventHandler ItemCreated;
        public event GridCommandEventHandler UpdateCommand, InsertCommand;
        private Table table = new Table();

        protected override void PerformDataBinding(IEnumerable data)
        {
            Controls.Add(table);
            int index = 0;
            foreach (object row in data)
            {
                GridEditableItem item = new GridEditableItem { ItemIndex = index };
                foreach (PropertyDescriptor field in TypeDescriptor.GetProperties(row))
                {
                    item.Cells.Add(new TableCell { ID = field.Name, Text = field.GetValue(row).ToString() });
                }
                Add(item);
                // Every data row gets an edit form already in edit mode, unlike Telerik, where
                // only items put into edit mode show one.
                Add(new GridEditFormItem { ParentItem = item, ItemIndex = index++ }, "Update", "Update");
            }
            Add(new GridEditFormInsertItem { ItemIndex = -1 }, "PerformInsert", "Insert");
        }

        private void Add(GridEditFormItem form, string command, string text)
        {
            form.Cells.Add(new TableCell { Controls = { new LinkButton { ID = command + "Button", Text = text } } });
            form.IsInEditMode = true;
            Add(form);
        }

        private void Add(GridItem item)
        {
            table.Rows.Add(item);
            ItemCreated(this, new GridItemEventArgs { Item = item });
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            (eventArgument == "Update" ? UpdateCommand : InsertCommand)(this, new GridCommandEventArgs());
        }
    }
}
