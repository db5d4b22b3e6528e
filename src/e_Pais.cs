/*
 * Lists the countries offered for translation as an enum whose members take consecutive implicit
 * values from zero, plus one member with a fixed value apart from that run.
 */
namespace _sellaNex
{
    /// <summary>
    /// Enumerador de Países para Tradução
    /// </summary>
    public enum e_Pais
    {
        /// <summary>
        /// Brasil is 0 and each following member adds one, so Italie is 48. Inserting or reordering
        /// members changes the number of every later member wherever these are kept as integers.
        /// </summary>
        Brasil,
        Venezuela,
        EstadosUnidos,
        Franca,
        Colombia,
        Suica,
        Argentina,
        Belgica,
        Bulgaria,
        Chile,
        RepublicaCheca,
        RepublicaDominicana,
        Egito,
        Grecia,
        Hungria,
        India,
        Indonesia,
        Kuwait,
        Luxemburgo,
        Mexico,
        Russia,
        Polonia,
        Portugal,
        PortoRico,
        Romenia,
        Eslovaquia,
        Espanha,
        Tunisia,
        Ucrania,
        Servia,
        Marrocos,
        Armenia,
        Paraguai,
        Bolivia,
        Uruguai,
        Peru,
        Alemanha,
        Austria,
        Australia,
        Angola,
        FrenchAntillesIslands,
        Croatia, // Croacia
        Myanmar,
        SaudiArabia,
        Georgie,
        Macédoine, // FYROM
        UAE, // Emirados Árabes
        RoyaumeUni, // Reino Unido
        Italie, // Italia
        /// <summary>
        /// Set explicitly to 99, so values 49 to 98 stay free between Italie and this member.
        /// </summary>
        Email = 99
    }
}
