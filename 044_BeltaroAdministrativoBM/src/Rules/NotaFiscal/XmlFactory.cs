/*
 * Defines nested enumerations that turn tax situation code numbers into named members, one enum
 * each for ICMS CST and CSOSN, IPI, IS, PIS, COFINS and IBS/CBS. Each member's value is the code's
 * own number, so an integer code casts straight to its member and back. The class has an empty
 * constructor and holds no state.
 */
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Common;
using System.Xml.Schema;
using System.Xml.XPath;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class XmlFactory
    {
        #region Construtor
        /// <summary>
        /// The constructor does nothing, so an instance carries no data of its own.
        /// </summary>
        public XmlFactory()
        {

        }
        #endregion

        #region Enumeradores

        /// <summary>
        /// Enumerador com as possibilidades do CST
        /// </summary>
        public enum enumCST
        {
            /// <summary>
            /// Each value equals its code, so casting 60 gives CST60. CST00 is 0, which makes it
            /// the default of an unset enumCST field.
            /// </summary>
            CST00 = 0,
            CST10 = 10,
            CST20 = 20,
            CST30 = 30,
            CST40 = 40,
            CST41 = 41,
            CST50 = 50,
            CST51 = 51,
            CST60 = 60,
            CST70 = 70,
            CST90 = 90,
            /// <summary>
            /// -1 lies outside every code listed here, so it can never clash with a real CST or
            /// CSOSN.
            /// </summary>
            CSTNull = -1,

            /// <summary>
            /// CSOSN codes share this enum with CST codes. Their three-digit values never overlap
            /// the two-digit CST values.
            /// </summary>
            CSOSN101 = 101,
            CSOSN102 = 102,
            CSOSN103 = 103,
            CSOSN201 = 201,
            CSOSN202 = 202,
            CSOSN203 = 203,
            CSOSN300 = 300,
            CSOSN400 = 400,
            CSOSN500 = 500,
            CSOSN900 = 900,
            /// <summary>
            /// At 100, CSTPart sits between CST90 and CSOSN101 and overlaps neither.
            /// </summary>
            CSTPart = 100
        }

        /// <summary>
        /// Enumerador com as possibilidades do CST para IPI
        /// </summary>
        public enum enumCSTIPI
        {
            /// <summary>
            /// CSTIPI00 is 0, so default(enumCSTIPI) is CSTIPI00 and not CSTIPINull.
            /// </summary>
            CSTIPI00 = 0,
            CSTIPI01 = 1,
            CSTIPI02 = 2,
            CSTIPI03 = 3,
            CSTIPI04 = 4,
            CSTIPI05 = 5,
            CSTIPI49 = 49,
            CSTIPI50 = 50,
            CSTIPI51 = 51,
            CSTIPI52 = 52,
            CSTIPI53 = 53,
            CSTIPI54 = 54,
            CSTIPI55 = 55,
            CSTIPI99 = 99,
            CSTIPINull = -1
        }

        /// <summary>
        /// This enum has a single member, and its value 0 is also its default.
        /// </summary>
        public enum enumCSTIS
        {
            CSTIS000 = 0
        }

        /// <summary>
        /// Enumerador com as possibilidades do CST para PIS
        /// </summary>
        public enum enumCSTPIS
        {
            /// <summary>
            /// This enum has no member for 0, so default(enumCSTPIS) is an unnamed value and
            /// Enum.IsDefined returns false for it.
            /// </summary>
            CSTPIS01 = 1,
            CSTPIS02 = 2,
            CSTPIS03 = 3,
            CSTPIS04 = 4,
            CSTPIS05 = 5,
            CSTPIS06 = 6,
            CSTPIS07 = 7,
            CSTPIS08 = 8,
            CSTPIS09 = 9,
            CSTPIS49 = 49,
            CSTPIS50 = 50,
            CSTPIS51 = 51,
            CSTPIS52 = 52,
            CSTPIS53 = 53,
            CSTPIS54 = 54,
            CSTPIS55 = 55,
            CSTPIS56 = 56,
            CSTPIS57 = 57,
            CSTPIS60 = 60,
            CSTPIS61 = 61,
            CSTPIS62 = 62,
            CSTPIS63 = 63,
            CSTPIS64 = 64,
            CSTPIS65 = 65,
            CSTPIS66 = 66,
            CSTPIS67 = 67,
            CSTPIS70 = 70,
            CSTPIS71 = 71,
            CSTPIS72 = 72,
            CSTPIS73 = 73,
            CSTPIS74 = 74,
            CSTPIS75 = 75,
            CSTPIS98 = 98,
            CSTPIS99 = 99
        }

        /// <summary>
        /// Enumerador com as possibilidades do CST para COFINS
        /// </summary>
        public enum enumCSTCOFINS
        {
            /// <summary>
            /// The members have the same numbers as enumCSTPIS, one for one, so casting the integer
            /// carries a code across between the two enums unchanged.
            /// </summary>
            CSTCOFINS01 = 1,
            CSTCOFINS02 = 2,
            CSTCOFINS03 = 3,
            CSTCOFINS04 = 4,
            CSTCOFINS05 = 5,
            CSTCOFINS06 = 6,
            CSTCOFINS07 = 7,
            CSTCOFINS08 = 8,
            CSTCOFINS09 = 9,
            CSTCOFINS49 = 49,
            CSTCOFINS50 = 50,
            CSTCOFINS51 = 51,
            CSTCOFINS52 = 52,
            CSTCOFINS53 = 53,
            CSTCOFINS54 = 54,
            CSTCOFINS55 = 55,
            CSTCOFINS56 = 56,
            CSTCOFINS57 = 57,
            CSTCOFINS60 = 60,
            CSTCOFINS61 = 61,
            CSTCOFINS62 = 62,
            CSTCOFINS63 = 63,
            CSTCOFINS64 = 64,
            CSTCOFINS65 = 65,
            CSTCOFINS66 = 66,
            CSTCOFINS67 = 67,
            CSTCOFINS70 = 70,
            CSTCOFINS71 = 71,
            CSTCOFINS72 = 72,
            CSTCOFINS73 = 73,
            CSTCOFINS74 = 74,
            CSTCOFINS75 = 75,
            CSTCOFINS98 = 98,
            CSTCOFINS99 = 99
        }

        public enum enumCSTIBSCBS
        {
            /// <summary>
            /// The names carry three digits, but the values are plain integers: CSTCBS010 is 10,
            /// and its ToString gives "10". Any three-digit text has to be padded.
            /// </summary>
            CSTCBS000 = 0,
            CSTCBS010 = 10,
            CSTCBS011 = 11,
            CSTCBS200 = 200,
            CSTCBS210 = 210,
            CSTCBS220 = 220,
            CSTCBS221 = 221,
            CSTCBS222 = 222,
            CSTCBS400 = 400,
            CSTCBS410 = 410,
            CSTCBS510 = 510,
            CSTCBS515 = 515,
            CSTCBS550 = 550,
            CSTCBS620 = 620,
            CSTCBS800 = 800,
            CSTCBS810 = 810,
            CSTCBS820 = 820,
            CSTCBS830 = 830,
            CSTNull = -1
        }
        #endregion
    }
}
