/*
 * Translates a MenuStrip in order: the generic Text, Caption and ToolTipText step, then the
 * strip's Text, then every top-level item, descending through menu items with the recursive
 * helper.
 */
using System;
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateMenuStrip: TranslateMI
    {
        public override void Translate(Object Obj, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            base.Translate(Obj, LangToTranslate, BaseLanguage, CodigoEmpresaAtual);

            // The cast runs after the base step, so an object that is not a MenuStrip has its
            // generic properties translated before the InvalidCastException.
            MenuStrip mstr = (MenuStrip)Obj;

            mstr.Text = NetTranslate.TranslateText(mstr.Text, LangToTranslate,BaseLanguage,CodigoEmpresaAtual);

            foreach (ToolStripItem tsi in mstr.Items)
            {
                // ToolStripMenuItem instances, subclasses included, are recursed into. Other items
                // have only their own Text translated.
                if(tsi is ToolStripMenuItem)
                {
                    TranslateToolStripMenuItem((ToolStripMenuItem)tsi,LangToTranslate,BaseLanguage,CodigoEmpresaAtual);
                }
                else
                {
                 tsi.Text = NetTranslate.TranslateText(tsi.Text, LangToTranslate,BaseLanguage,CodigoEmpresaAtual);                    
                }
            }
        }   
    }
}
