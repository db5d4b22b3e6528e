/*
 * Languages the translator knows; GetIdiomaFromString matches input against these exact names.
 */
namespace _sellaNex
{
    public enum e_Idioma { ptBR, esMX, enEN, frFR, esAR, esES, roRo, srRS, deDE, elGR, csCZ, hrHR, ruRU, ptPT,  bgBG, arAR, plPL, geGE, mkMK, esCA};

}
