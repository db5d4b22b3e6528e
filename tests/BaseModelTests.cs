/*
 * Checks how NetDictionary fills its language properties from a DataSet or a single DataRow. It
 * also checks how GetPropertyValue finds a property by name. Every table comes from one helper
 * whose columns are ptBR, enEN and an "Extra" column that matches no language.
 */
using System.Data;
using _sellaNex;
using Xunit;

namespace _sellaNex.Tests
{
    public class BaseModelTests
    {
        /// <summary>
        /// Each row array must list values in column order: ptBR, enEN, Extra.
        /// </summary>
        static DataTable Table(string name, params string[][] rows)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add("ptBR");
            table.Columns.Add("enEN");
            table.Columns.Add("Extra");
            foreach (string[] row in rows)
                table.Rows.Add(row);
            return table;
        }

        [Fact]
        public void LoadsTheChosenRowOfTheChosenTable()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table("first", new[] { "Sair", "Exit", "x" }));
            ds.Tables.Add(Table("second", new[] { "Abrir", "Open", "x" }, new[] { "Nome", "Name", "x" }));
            NetDictionary word = new NetDictionary();

            // Table index 1 is "second", and row index 1 in it is { "Nome", "Name", "x" }.
            word.Load(ds, 1, 1);

            Assert.Equal("Nome", word.ptBR);
            Assert.Equal("Name", word.enEN);
            // Language columns absent from the table leave their properties null instead of
            // throwing.
            Assert.Null(word.frFR);
        }

        [Fact]
        public void LoadsADataRowAndSkipsMissingColumns()
        {
            DataRow row = Table("words", new[] { "Ajuda", "Help", "x" }).Rows[0];
            NetDictionary word = new NetDictionary();

            word.Load(row);

            Assert.Equal("Ajuda", word.ptBR);
            Assert.Equal("Help", word.enEN);
            Assert.Null(word.deDE);
        }

        [Fact]
        public void GetPropertyValueIgnoresCaseAndGivesNullForAnUnknownName()
        {
            NetDictionary word = new NetDictionary { enEN = "Cancel" };

            // "ENen" finds enEN, so the name match ignores case. An unknown name gives null rather
            // than an exception.
            Assert.Equal("Cancel", word.GetPropertyValue("ENen"));
            Assert.Null(word.GetPropertyValue("Klingon"));
        }
    }
}
