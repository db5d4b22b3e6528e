/*
 * Holds one dictionary entry: the same phrase in sixteen languages, one string per property,
 * filled from the XML row whose column names match these property names. NetTranslate indexes each
 * entry under every one of these texts.
 */
namespace _sellaNex
{
    public class NetDictionary : BaseModel
    {
        public string ptBR { get; set; }
        public string enEN { get; set; }
        public string esMX { get; set; }
        public string frFR { get; set; }
        public string esAR { get; set; }
        public string srRS { get; set; }
        public string roRO { get; set; }
        public string deDE { get; set; }
        public string elGR { get; set; }
        public string csCZ { get; set; }
        public string hrHR { get; set; }
        public string ruRU { get; set; }
        public string arAR { get; set; }
        public string geGE { get; set; }
        public string mkMK { get; set; }
        public string ptPT { get; set; }
    }
}
