/*
 * Checks that each Translate* class rewrites the texts of its kind of control into the requested
 * language. TranslateControl covers Text and ToolTipText on a control and on a tool strip item.
 * Other classes cover text box lines, grid and list column headers, and nested menu and tool strip
 * items. TranslateVide leaves the control untouched.
 */
using System;
using System.Windows.Forms;
using _sellaNex.TranslateNetControls;
using Xunit;

namespace _sellaNex.Tests
{
    public class TranslateNetControlsTests
    {
        [Fact]
        public void TranslateControlTranslatesTextAndToolTipText()
        {
            Button button = new Button { Text = "Salvar" };
            ToolStripButton item = new ToolStripButton { Text = "Abrir", ToolTipText = "Ajuda" };

            // The same translator takes both a Control and a ToolStripItem.
            new TranslateControl().Translate(button, e_Idioma.frFR);
            new TranslateControl().Translate(item, e_Idioma.frFR);

            Assert.Equal("Enregistrer", button.Text);
            Assert.Equal("Ouvrir", item.Text);
            Assert.Equal("Aide", item.ToolTipText);
        }

        [Fact]
        public void TranslateTextBoxKeepsTheNumberOfLines()
        {
            TextBox box = new TextBox { Multiline = true, Lines = new[] { "Arquivo", "Sair" } };

            new TranslateTextBox().Translate(box, e_Idioma.enEN);
            // The second pass finds no Portuguese words among "File" and "Exit", so the lines stay
            // the same. Their count must also stay at two.
            new TranslateTextBox().Translate(box, e_Idioma.enEN);

            Assert.Equal(new[] { "File", "Exit" }, box.Lines);
            // Text joined by NewLine shows that the translated lines are written back through
            // Lines.
            Assert.Equal("File" + Environment.NewLine + "Exit", box.Text);
        }

        [Fact]
        public void TranslateDataGridViewTranslatesColumnHeaders()
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("c1", "Cliente");
            grid.Columns.Add("c2", "Quantidade");

            new TranslateDataGridView().Translate(grid, e_Idioma.deDE);

            Assert.Equal("Kunde", grid.Columns[0].HeaderText);
            Assert.Equal("Menge", grid.Columns[1].HeaderText);
        }

        [Fact]
        public void TranslateListViewTranslatesColumnHeaders()
        {
            ListView list = new ListView();
            list.Columns.Add("Código");
            list.Columns.Add("Preço");

            new TranslateListView().Translate(list, e_Idioma.esMX);

            // "Código" is expected to stay the same in esMX, while "Preço" becomes "Precio".
            Assert.Equal("Código", list.Columns[0].Text);
            Assert.Equal("Precio", list.Columns[1].Text);
        }

        [Fact]
        public void TranslateMenuStripTranslatesItemsAndSubItems()
        {
            ToolStripMenuItem file = new ToolStripMenuItem("Arquivo");
            ToolStripMenuItem open = new ToolStripMenuItem("Abrir");
            open.DropDownItems.Add(new ToolStripMenuItem("Novo"));
            file.DropDownItems.Add(open);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(file);

            // The menu nests three levels deep, so sub-items of sub-items must be reached as well.
            new TranslateMenuStrip().Translate(menu, e_Idioma.ruRU);

            Assert.Equal("Файл", file.Text);
            Assert.Equal("Открыть", open.Text);
            Assert.Equal("Новый", open.DropDownItems[0].Text);
        }

        [Fact]
        public void TranslateToolStripTranslatesItemsAndDropDownMenuItems()
        {
            ToolStripDropDownButton help = new ToolStripDropDownButton("Ajuda");
            help.DropDownItems.Add(new ToolStripMenuItem("Sobre"));
            ToolStrip strip = new ToolStrip();
            strip.Items.Add(new ToolStripButton("Excluir"));
            strip.Items.Add(help);

            // The strip mixes a plain button with a drop-down button, and the drop-down's menu
            // items are translated too.
            new TranslateToolStrip().Translate(strip, e_Idioma.elGR);

            Assert.Equal("Διαγραφή", strip.Items[0].Text);
            Assert.Equal("Βοήθεια", help.Text);
            Assert.Equal("Σχετικά", help.DropDownItems[0].Text);
        }

        [Fact]
        public void TranslateVideLeavesTheControlAsItIs()
        {
            Label label = new Label { Text = "Nome" };

            // TranslateVide makes no change, so "Nome" keeps its Portuguese text.
            new TranslateVide().Translate(label, e_Idioma.enEN);

            Assert.Equal("Nome", label.Text);
        }
    }
}
