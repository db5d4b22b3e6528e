using System;
using System.Text;
using System.Windows.Forms;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateTextBox : TranslateControl
    {
        /// <summary>
        /// Lines are rebuilt with AppendLine, and the newline after the last one is cut, so the
        /// text keeps its number of lines.
        /// </summary>
        public override void Translate(Object Obj,e_Idioma LangToTranslate,e_Idioma BaseLanguage = e_Idioma.ptBR,int CodigoEmpresaAtual = 0)
        {
            base.Translate(Obj,LangToTranslate,BaseLanguage,CodigoEmpresaAtual);

            StringBuilder sb = new StringBuilder();
            TextBox TxtBox = (TextBox)Obj;

            foreach (string s in TxtBox.Lines)
            {
                sb.AppendLine(NetTranslate.TranslateText(s, LangToTranslate,BaseLanguage,CodigoEmpresaAtual));
            }

            TxtBox.Text = sb.ToString(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
        }
    }
}
