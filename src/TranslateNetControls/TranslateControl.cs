/*
 * Translates the Text, Caption and ToolTipText properties of any object that has them, found
 * through TypeDescriptor, by passing each non-empty value through NetTranslate.TranslateText.
 * Subclasses cover controls with nested texts, and several of them run this step first.
 */
using System;
using System.ComponentModel;
using _taltaTiaUtil;

namespace _sellaNex.TranslateNetControls
{
    public class TranslateControl
    {
        public TranslateControl()
        { 
        }

        /// <summary>
        /// The name match is case-sensitive and the first matching descriptor wins; null means the
        /// object has no such property.
        /// </summary>
        PropertyDescriptor GetPd(Object Obj, string AggrName)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(Obj);

            foreach(PropertyDescriptor pd in pdc)
            { 
                if(string.Compare(pd.Name,AggrName,false)==0)
                {
                    return pd;
                }
            }
            return null;
        }

        public virtual void Translate(Object Obj, e_Idioma LangToTranslate, e_Idioma BaseLanguage = e_Idioma.ptBR, int CodigoEmpresaAtual = 0)
        {
            string[] propNames = new string[] { "Text", "Caption", "ToolTipText" };

            foreach(string s in propNames)
            { 
                PropertyDescriptor pd = GetPd(Obj, s);
                if (pd != null)
                {
                    // This cast sits outside the try, so a non-string property with one of these
                    // names throws out of Translate, while a failure in SetValue is only logged.
                    string txtOld = (string)pd.GetValue(Obj);

                    if (txtOld != null && txtOld != "")
                    {
                        try
                        {
                            pd.SetValue(Obj, NetTranslate.TranslateText(txtOld, LangToTranslate, BaseLanguage, CodigoEmpresaAtual));
                        }
                        catch (Exception ex)
                        {
                            Log4NetLocal.log.TraceException(ex);
                        }
                    }
                }
            }
      }   
    }
}
