/*
 * Parses a language code from the first argument, prints every further argument translated into
 * that language, then builds a window whose texts are all Portuguese. Each control is handed to
 * the translator class that matches its kind before the window is shown. Application.Run then
 * blocks until the window closes, so every translation has to happen before that call.
 */
using System;
using System.Windows.Forms;
using _sellaNex;
using _sellaNex.TranslateNetControls;

// Example.exe LANG WORD...: prints each WORD translated from ptBR into LANG, then shows a form
// of Portuguese words translated into LANG.
static class Example
{
    /// <summary>
    /// Windows Forms controls need a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // With no arguments this falls back to "enEN". GetIdiomaFromString trims spaces and gives
        // enEN for a name it cannot parse, as the tests expect.
        e_Idioma lang = NetTranslate.GetIdiomaFromString(args.Length > 0 ? args[0] : "enEN");
        // Starts at 1 because args[0] holds the language, not a word.
        for (int i = 1; i < args.Length; i++)
            Console.WriteLine(NetTranslate.TranslateText(args[i], lang));

        Form form = new Form { Text = "Cliente", Width = 480, Height = 420 };
        MenuStrip menu = new MenuStrip();
        ToolStripMenuItem file = new ToolStripMenuItem("Arquivo");
        file.DropDownItems.Add(new ToolStripMenuItem("Sair", null, (s, e) => form.Close()));
        menu.Items.Add(file);
        ToolStrip tools = new ToolStrip();
        ToolStripDropDownButton help = new ToolStripDropDownButton("Ajuda");
        help.DropDownItems.Add(new ToolStripMenuItem("Sobre"));
        tools.Items.Add(help);
        Label label = new Label { Text = "Nome", Left = 10, Top = 60 };
        Button button = new Button { Text = "Salvar", Left = 120, Top = 56 };
        TextBox box = new TextBox { Multiline = true, Lines = new[] { "Abrir", "Novo" }, Left = 10, Top = 90, Width = 200, Height = 50 };
        ListView list = new ListView { View = View.Details, Left = 10, Top = 150, Width = 440, Height = 90 };
        list.Columns.Add("Código", 140);
        list.Columns.Add("Produto", 140);
        list.Columns.Add("Preço", 140);
        DataGridView grid = new DataGridView { Left = 10, Top = 250, Width = 440, Height = 110 };
        grid.Columns.Add("cliente", "Cliente");
        grid.Columns.Add("quantidade", "Quantidade");
        form.Controls.AddRange(new Control[] { label, button, box, list, grid, tools, menu });
        // Makes the form treat this strip as its main menu.
        form.MainMenuStrip = menu;

        // The form itself is a Control, so its caption "Cliente" goes through the same translator
        // as the label and button.
        new TranslateControl().Translate(form, lang);
        new TranslateControl().Translate(label, lang);
        new TranslateControl().Translate(button, lang);
        // TextBox, menu, tool strip, list and grid each need their own translator, because their
        // texts sit in lines, items or column headers rather than in Text alone.
        new TranslateTextBox().Translate(box, lang);
        new TranslateMenuStrip().Translate(menu, lang);
        new TranslateToolStrip().Translate(tools, lang);
        new TranslateListView().Translate(list, lang);
        new TranslateDataGridView().Translate(grid, lang);

        Application.Run(form);
    }
}
