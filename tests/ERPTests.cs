/*
 * Tests call the ERP class directly: Open takes a table, a field list and a filter and returns
 * field descriptions, Rows yields each row as strings, and RowCount and RowSkips choose which rows
 * come back. The assembly attribute below turns off parallel runs for every test in the assembly,
 * the add-in tests included. Each test disposes its ERP through using.
 */
using System;
using System.Linq;
using belveRia.ERP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class ERPTests
    {
        /// <summary>
        /// System number 0, user and client stay fixed; only host and password vary between tests.
        /// </summary>
        private static ERP Connect(string host = "localhost", string password = "geheim")
        {
            return new ERP(host, 0, "DEMO", password, "100");
        }

        [Fact]
        public void OpenGivesTheChosenFieldsAndTrimmedValuesInTheirOrder()
        {
            using (ERP erp = Connect())
            {
                // The fields come back in the order of the list, not in table order, and the space
                // after the comma is accepted.
                var fields = erp.Open("T001", "WAERS, BUKRS", "");
                Assert.Equal(new[] { "WAERS C 5", "BUKRS C 4" }, fields.Select(f => f.Fieldname + " " + f.DataType + " " + f.Length));
                Assert.Equal(new[] { "EUR", "1000" }, erp.Rows().First());
                // A second call to Rows enumerates again from the start and still gives all five
                // rows.
                Assert.Equal(5, erp.Rows().Count());
            }
        }

        [Fact]
        public void RowCountAndRowSkipsChooseTheRows()
        {
            using (ERP erp = Connect())
            {
                erp.RowCount = 2;
                // Both are set before Open; skipping one row and taking two gives 2000 and 3000.
                erp.RowSkips = 1;
                erp.Open("T001", "BUKRS", null);
                Assert.Equal(new[] { "2000", "3000" }, erp.Rows().Select(r => r[0]));
            }
        }

        [Fact]
        public void FilterWithASpaceInItsLiteral()
        {
            using (ERP erp = Connect())
            {
                // A null field list gives all five fields, and the filter keeps a quoted literal
                // containing a space in one piece.
                var fields = erp.Open("T001", null, "ORT01 = 'New York' OR BUTXT LIKE 'Muster*'");
                Assert.Equal(5, fields.Count);
                Assert.Equal(new[] { "1000", "2000", "4000" }, erp.Rows().Select(r => r[0]));
            }
        }

        [Theory]
        [InlineData("localhost", "geheim", null)]
        [InlineData("localhost", "falsch", "Name or password is incorrect")]
        [InlineData("sapserver", "geheim", "Partner 'sapserver' not reached")]
        public void TestConnectionChecksHostAndLogon(string host, string password, string error)
        {
            using (ERP erp = Connect(host, password))
            {
                // Open with no arguments comes before TestConnection, and a null message means the
                // connection succeeded.
                erp.Open();
                Exception ex = Record.Exception(() => erp.TestConnection());
                Assert.Equal(error, ex?.Message);
            }
        }

        [Fact]
        public void SecondOpenWithoutCloseIsRejected()
        {
            using (ERP erp = Connect())
            {
                erp.Open("T001");
                // A second Open is rejected until Close is called; after that Open works again.
                Assert.Throws<InvalidOperationException>(() => erp.Open("T001"));
                erp.Close();
                Assert.Equal(5, erp.Open("T001").Count);
            }
        }

        [Fact]
        public void UnknownTableFails()
        {
            using (ERP erp = Connect())
                Assert.Equal("TABLE_NOT_AVAILABLE", Assert.Throws<InvalidOperationException>(() => erp.Open("ZZZZ")).Message);
        }
    }
}
