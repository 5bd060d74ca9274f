/*
 * Checks that ExtraInfoManager, given a canned XML response in its static XMLResponse field,
 * yields FetchDataFrom and one Query entry per item, with the Base64 SQL decoded. XMLResponse must
 * be set before ParseResponse runs.
 */
using System;
using System.Text;
using SolriVex;
using Xunit;

namespace Tests
{
    public class SolriVexTests
    {
        /// <summary>
        /// Encodes ASCII bytes as Base64, as the SQL tags are built, so asserts compare against
        /// plain text.
        /// </summary>
        private static string Base64(string strText)
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(strText));
        }

        [Fact]
        public void ExtraInfoManagerParsesEachItemAndDecodesItsSql()
        {
            // Result holds items as a flat run of sibling tags, each starting at ID; the second
            // item's empty Note covers blank values.
            ExtraInfoManager.XMLResponse = "<Response><FetchDataFrom>2</FetchDataFrom><Result>"
                + "<ID>7</ID><Type>Inventory</Type><SQLQuery>" + Base64("select * from stock") + "</SQLQuery><Note>n</Note>"
                + "<SQLCountQuery>" + Base64("select count(*) from stock") + "</SQLCountQuery><ParameterID>P1</ParameterID><ItemDescription>Stock</ItemDescription>"
                + "<ID>8</ID><Type>Sales</Type><SQLQuery>" + Base64("select 1") + "</SQLQuery><Note></Note>"
                + "<SQLCountQuery>" + Base64("select 2") + "</SQLCountQuery><ParameterID>P2</ParameterID><ItemDescription>Sold</ItemDescription>"
                + "</Result></Response>";

            ExtraInfoManager.ParseResponse();

            Assert.Equal("2", ExtraInfoManager.FetchDataFrom);
            // Two items give two entries, in input order.
            Assert.Equal(2, ExtraInfoManager.Query.Count);
            Assert.Equal("7", ExtraInfoManager.Query[0].ID);
            Assert.Equal("select * from stock", ExtraInfoManager.Query[0].SQLQuery);
            Assert.Equal("select count(*) from stock", ExtraInfoManager.Query[0].SQLCountQuery);
            Assert.Equal("Stock", ExtraInfoManager.Query[0].ItemDescription);
            Assert.Equal("Sales", ExtraInfoManager.Query[1].Type);
            Assert.Equal("select 1", ExtraInfoManager.Query[1].SQLQuery);
        }
    }
}
