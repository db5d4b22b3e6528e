/*
 * Translates a ToolStrip: the generic property step, the strip's Text, each item's Text, and the
 * menu items under dropdown buttons through the recursive helper.
 */
using System;
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateToolStrip: TranslateMI
    {
        public override void Translate(Object Obj, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            base.Translate(Obj, LangToTranslate, BaseLanguage,CodigoEmpresaAtual);

            // As in the menu strip translator, this cast comes after the base step has already
            // changed the object.
            ToolStrip ts = (ToolStrip)Obj;

            ts.Text = NetTranslate.TranslateText(ts.Text, LangToTranslate,BaseLanguage,CodigoEmpresaAtual);

            foreach (ToolStripItem tli in ts.Items)
            {
                // The item text is translated even for dropdown buttons.
                // ToolStripDropDownButton items, subclasses included, have their children translated.
                tli.Text = NetTranslate.TranslateText(tli.Text, LangToTranslate, BaseLanguage, CodigoEmpresaAtual);

                if (tli is ToolStripDropDownButton)
                {
                    // Only ToolStripMenuItem children are translated; other entries in the
                    // dropdown keep their text.
                    foreach (ToolStripItem tsi in ((ToolStripDropDownButton)tli).DropDownItems)
                        if (tsi is ToolStripMenuItem)
                            TranslateToolStripMenuItem((ToolStripMenuItem)tsi, LangToTranslate, BaseLanguage, CodigoEmpresaAtual);

                }
            }
        }   
    }
}
