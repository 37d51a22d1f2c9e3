/*
 * Hooks grid events in OnInit. When a grid row opens its edit form or the insert form, the form's
 * update or insert link button gets a client-side click script. That script calls confirmFn with a
 * message and the item's index, then returns false, which stops the button's normal postback in
 * the browser.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Default : System.Web.UI.Page
{
    protected Telerik.Web.UI.RadStyleSheetManager RadStyleSheetManager1;
    protected HtmlForm form1;
    protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
    protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
    protected Telerik.Web.UI.RadWindowManager RadWindowManager1;
    protected Telerik.Web.UI.RadGrid RadGrid1;
    protected SqlDataSource SqlDataSource1;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        RadGrid1.InsertCommand += new Telerik.Web.UI.GridCommandEventHandler(RadGrid1_InsertCommand);
        RadGrid1.UpdateCommand += new Telerik.Web.UI.GridCommandEventHandler(RadGrid1_UpdateCommand);
        RadGrid1.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(RadGrid1_ItemCreated);

    }

    private void RadGrid1_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
        // Only edit forms of existing rows match here. The insert form is also a GridEditFormItem,
        // so it is excluded explicitly and handled by the second branch.
        if (e.Item is Telerik.Web.UI.GridEditFormItem && e.Item.IsInEditMode && !(e.Item is Telerik.Web.UI.GridEditFormInsertItem) )
        {
            Telerik.Web.UI.GridEditFormItem editedItem = e.Item as Telerik.Web.UI.GridEditFormItem;
            LinkButton updateButton = editedItem.FindControl("UpdateButton") as LinkButton;
            // The ID comes from the row being edited and is JavaScript-encoded so that quotes in
            // it cannot break the single-quoted script literal.
            string customerID = editedItem.ParentItem["CustomerID"].Text;
            // For example, ID ALFKI at item index 3 yields confirmFn('Are you sure that you want
            // to update the customer with ID = ALFKI', 3); return false;
            string confirmString = string.Format("confirmFn('Are you sure that you want to update the customer with ID = {0}', {1}); return false;", HttpUtility.JavaScriptStringEncode(customerID), e.Item.ItemIndex);
            updateButton.OnClientClick = confirmString;
        }
        if (e.Item is Telerik.Web.UI.GridEditFormInsertItem && e.Item.IsInEditMode )
        {
            Telerik.Web.UI.GridEditFormItem editedItem = e.Item as Telerik.Web.UI.GridEditFormItem;
            LinkButton insertButton = editedItem.FindControl("PerformInsertButton") as LinkButton;
            // The insert message carries no ID, because the new row has none yet.
            string confirmString = string.Format("confirmFn('Are you sure that you want to insert the new customer', {0}); return false;", e.Item.ItemIndex);
            insertButton.OnClientClick = confirmString;
        }
    }

    private void RadGrid1_UpdateCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {

    }

    private void RadGrid1_InsertCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {

    }
}
