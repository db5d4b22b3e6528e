/*
 * Translates only the column headers of a DataGridView and skips the base Text step. Any other
 * object type fails the cast with InvalidCastException.
 */
using System;
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateDataGridView : TranslateControl
    {
        public TranslateDataGridView()
        { 
        }

        public override void Translate(Object ctrl, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            DataGridView dgv = (DataGridView)ctrl;

            foreach (DataGridViewColumn dgvc in dgv.Columns)
                dgvc.HeaderText = NetTranslate.TranslateText(dgvc.HeaderText, LangToTranslate, BaseLanguage, CodigoEmpresaAtual);
        }   
    }
}
