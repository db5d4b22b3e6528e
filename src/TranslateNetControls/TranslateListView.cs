/*
 * Translates the header texts of a ListView's columns; item texts and the base Text step are left
 * alone, and any other object type fails the cast.
 */
using System;
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateListView : TranslateControl
    {
        public override void Translate(Object ctrl, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            ListView lv = (ListView)ctrl;
            foreach (ColumnHeader ch in lv.Columns)
                ch.Text = NetTranslate.TranslateText(ch.Text, LangToTranslate, BaseLanguage, CodigoEmpresaAtual);
        }   
    }
}
