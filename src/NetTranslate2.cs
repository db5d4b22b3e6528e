using System.Windows.Forms;


namespace _sellaNex
{
    /// <summary>
    /// Essa classe é utilizada para forcar a compilacao do apl. dependente com qualquer vers framework
    /// não é utilizada para apls tipo servico, exe em geral, pois o application.startupPath no servico 
    /// aponta para First Drive do sistema host!!!
    /// </summary>
    public static class NetTranslate2
    {
        static NetTranslate2()
        {
        
        }

        /// <summary>
        /// Always returns the literal "text" whatever the input.
        /// </summary>
        public static string TranslateText(string aWord, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            return "text";
        }

    }
}
