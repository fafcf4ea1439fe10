/*
 * Defines the Ex Book report's layout: a field enumeration and a builder for the grid's table,
 * which both list the same fifteen fields in the same order.
 */
using System.Data;

namespace FT.TradingBL
{
    public class Beans
    {
        public enum Fields
        {
            /// <summary>
            /// Numbering starts at 1, so FLD_BUY is 6 and BUY_EXCHANGE is 15; each value is the
            /// 1-based position of the matching grid column.
            /// </summary>
            FLD_BUY_QTY = 1, FLD_BUY_MT_QUEUE_POS, FLD_BUY_BROKER, FLD_BUY_MEMBER_ID, FLD_BUY_ACCOUNT_NAME, FLD_BUY,
            FLD_SELL, FLD_SELL_QTY, FLD_SELL_MT_QUEUE_POS, FLD_SELL_BROKER, FLD_SELL_MEMBER_ID,
            BUY_SECURITY_ID, BUY_INSTRUMENT, BUY_TICKER, BUY_EXCHANGE
        }
    }

    public class Reports
    {
        //the Ex Book grid: its columns and the template row that the page's script clones for each record
        public static DataTable GetExBook()
        {
            DataTable dt = new DataTable();
            foreach (string column in "Buy Qty,Buy Queue Pos,Buy Broker,Buy Mbr,Buy Account,Buy,Sell,Sell Qty,Sell Queue Pos,Sell Broker,Sell Mbr,Security Id,Instrument,Ticker,Exchange".Split(','))
                dt.Columns.Add(column);
            DataRow template = dt.NewRow();
            // Stored as the string "0"; the row's other cells stay DBNull.
            template["Sell Qty"] = 0;
            dt.Rows.Add(template);
            return dt;
        }
    }
}
