/*
 * Wraps the gvReport grid: the host sets style and layout properties, then calls BindReportGrid.
 * While the grid binds, each row's cells get alignment and width from the comma lists. The row is
 * then passed on to gvRowEvent subscribers.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class FTReportGridUC : UserControl
{
    public string GridHeaderCss { get; set; }
    public string GridRowCss { get; set; }
    public string GridAltRowCss { get; set; }
    public string GridPagerCss { get; set; }
    public string EmptyDataText { get; set; }
    public string EmptyGridCss { get; set; }
    public bool GridPaging { get; set; }
    public string ColumnAlignment { get; set; }
    public string ColumnSize { get; set; }
    public bool ViewControls { get; set; }
    public bool PrintReport { get; set; }
    public bool CSVReport { get; set; }
    public bool EmailReport { get; set; }
    public bool CustomPaging { get; set; }

    public event EventHandler<GridViewRowEventArgs> gvRowEvent;

    /// <summary>
    /// Styles are copied when this runs, so properties changed afterwards take effect only on the
    /// next call.
    /// </summary>
    public void BindReportGrid(object data)
    {
        gvReport.HeaderStyle.CssClass = GridHeaderCss;
        gvReport.RowStyle.CssClass = GridRowCss;
        gvReport.AlternatingRowStyle.CssClass = GridAltRowCss;
        gvReport.PagerStyle.CssClass = GridPagerCss;
        gvReport.EmptyDataText = EmptyDataText;
        gvReport.EmptyDataRowStyle.CssClass = EmptyGridCss;
        gvReport.AllowPaging = GridPaging;
        gvReport.DataSource = data;
        gvReport.DataBind();
    }

    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Both lists need at least one entry per cell in every row, header included; e.g.
        // "left,right" and "80,120" give cell 0 left at 80px and cell 1 right at 120px.
        string[] alignments = ColumnAlignment.Split(','), sizes = ColumnSize.Split(',');
        for (int i = 0; i < e.Row.Cells.Count; i++)
        {
            e.Row.Cells[i].Style.Add("text-align", alignments[i]);
            e.Row.Cells[i].Style.Add("width", sizes[i] + "px");
        }
        // Subscribers run after the column styling, so their changes to the row take precedence.
        if (gvRowEvent != null)
            gvRowEvent(sender, e);
    }
}
