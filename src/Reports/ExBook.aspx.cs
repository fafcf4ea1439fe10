/*
 * Binds the exchange-book report into the shared report grid control on the first request and
 * decorates each grid row as it is raised. The row handler gives each header cell an id taken from
 * a field enum value, hides the trailing buy-side columns and translates the header text. It also
 * hides every data row and number-formats one column. Exceptions in either step are logged and
 * swallowed, so the page still renders.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FT.GenericBL;
using FT.TradingBL;

public partial class ExBook : FT.BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Subscriptions do not survive between requests, so the handler is attached on every
            // load, postbacks included, before the grid raises row events.
            FTReportGridUC1.gvRowEvent += new EventHandler<GridViewRowEventArgs>(FTReportGridUC1_gvRowEvent);

            if (!this.Page.IsPostBack)
            {
                // Data is fetched and bound only on the first request; postbacks do not refetch.
                FTReportGridUC1.BindReportGrid(Reports.GetExBook());
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ExBook.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void FTReportGridUC1_gvRowEvent(object sender, GridViewRowEventArgs e)
    {
        try
        {
            //binding and appending attributes with respect to header
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Each id is the integer value of a field enum member rendered as text. A header
                // with fewer than 15 cells throws here, the catch below logs it, and the remaining
                // ids stay unset.
                e.Row.Cells[0].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY_QTY).ToString()); //Buy Qty
                e.Row.Cells[1].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY_MT_QUEUE_POS).ToString()); //Buy Queue Pos
                e.Row.Cells[2].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY_BROKER).ToString()); //Buy Broker
                e.Row.Cells[3].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY_MEMBER_ID).ToString()); //Buy Mbr
                e.Row.Cells[4].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY_ACCOUNT_NAME).ToString()); //Buy Account
                e.Row.Cells[5].Attributes.Add("id", ((int)Beans.Fields.FLD_BUY).ToString()); //Buy
                e.Row.Cells[6].Attributes.Add("id", ((int)Beans.Fields.FLD_SELL).ToString()); //Sell
                e.Row.Cells[7].Attributes.Add("id", ((int)Beans.Fields.FLD_SELL_QTY).ToString()); //Sell Qty
                e.Row.Cells[8].Attributes.Add("id", ((int)Beans.Fields.FLD_SELL_MT_QUEUE_POS).ToString()); //Sell Queue Pos
                e.Row.Cells[9].Attributes.Add("id", ((int)Beans.Fields.FLD_SELL_BROKER).ToString()); //Sell Broker
                e.Row.Cells[10].Attributes.Add("id", ((int)Beans.Fields.FLD_SELL_MEMBER_ID).ToString()); //Sell Mbr
                e.Row.Cells[11].Attributes.Add("id", ((int)Beans.Fields.BUY_SECURITY_ID).ToString());
                e.Row.Cells[12].Attributes.Add("id", ((int)Beans.Fields.BUY_INSTRUMENT).ToString());
                e.Row.Cells[13].Attributes.Add("id", ((int)Beans.Fields.BUY_TICKER).ToString());
                e.Row.Cells[14].Attributes.Add("id", ((int)Beans.Fields.BUY_EXCHANGE).ToString());
                // Columns 11 to 14 keep their ids in the markup but are not displayed.
                e.Row.Cells[11].Style.Add("display", "none");
                e.Row.Cells[12].Style.Add("display", "none");
                e.Row.Cells[13].Style.Add("display", "none");
                e.Row.Cells[14].Style.Add("display", "none");
                int i;
                for (i = 0; i < e.Row.Cells.Count; i++)
                {
                    // This runs after the ids are set and translates every header cell, hidden
                    // ones included.
                    string strColumnName = ResourceManager.GetCultureSpecificNames(e.Row.Cells[i].Text);
                    e.Row.Cells[i].Text = strColumnName;
                }
                
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Every data row is rendered hidden.
                e.Row.Style.Add("display", "none");
                e.Row.Cells[7].Text = CommonMethods.FormatNumber(Convert.ToDouble(e.Row.Cells[7].Text),0);
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("ExBook.aspx", "FTReportGridUC1_gvRowEvent", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
}
