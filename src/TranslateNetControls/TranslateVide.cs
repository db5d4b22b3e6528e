/*
 * Translates nothing: Translate is overridden empty, so objects handed to it keep their texts.
 */
using System;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateVide : TranslateControl
    {
        public override void Translate(Object Obj, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
        } 
    }
}
