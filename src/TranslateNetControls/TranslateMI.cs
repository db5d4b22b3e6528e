/*
 * Gives the menu translators a recursive helper that translates a menu item's Text and then, depth
 * first, each child that is a ToolStripMenuItem. Separators and other item kinds below the top
 * level are skipped.
 */
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateMI : TranslateControl
    {
        protected void TranslateToolStripMenuItem(ToolStripMenuItem mi, e_Idioma langToTranslate,e_Idioma baseLanguage,int codigoEmpresaAtual)
        {
            mi.Text = NetTranslate.TranslateText(mi.Text, langToTranslate,baseLanguage,codigoEmpresaAtual);

            foreach (ToolStripItem tsi in mi.DropDownItems)
            {
                ToolStripMenuItem tsmi = tsi as ToolStripMenuItem;

                if (tsmi != null)
                    TranslateToolStripMenuItem(tsmi, langToTranslate,baseLanguage,codigoEmpresaAtual);

            }
                
        }
    }
}
