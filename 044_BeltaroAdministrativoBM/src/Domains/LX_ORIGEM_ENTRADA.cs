/*
 * Defines the four entry-origin codes, "1" to "4", as a code-to-display-text dictionary, a
 * code-to-identifier dictionary and shared DomainKeyPair properties. Each dictionary method builds
 * a new instance per call. The properties return instances created once at type initialization.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_ORIGEM_ENTRADA
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Display texts keep accents and the "s/" abbreviation, so they are for showing to
            // users rather than for use as identifiers; GetNames supplies the identifier form.
            ret.Add( "1", "Importado s/ Cálculo Médio");
			ret.Add( "2", "Importado Cálculo Médio");
			ret.Add( "3", "Carga Inicial via Arquivo");
			ret.Add( "4", "Padrão");
			return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Identifiers are abbreviated and match the property names. For example, code "1"
            // gives "ImpSemCalcMedio" here and "Importado s/ Cálculo Médio" from GetValues.
            ret.Add( "1", "ImpSemCalcMedio");
			ret.Add( "2", "ImpCalcMedio");
			ret.Add( "3", "CargaIniArquivo");
			ret.Add( "4", "Padrao");
			return ret;
        }


        private static DomainKeyPair _ImpSemCalcMedio = new DomainKeyPair() {Value = "1", DisplayName = "Importado s/ Cálculo Médio"};

		private static DomainKeyPair _ImpCalcMedio = new DomainKeyPair() {Value = "2", DisplayName = "Importado Cálculo Médio"};

		private static DomainKeyPair _CargaIniArquivo = new DomainKeyPair() {Value = "3", DisplayName = "Carga Inicial via Arquivo"};

		private static DomainKeyPair _Padrao = new DomainKeyPair() {Value = "4", DisplayName = "Padrão"};


		[FunctionalPoint("Value[1];DisplayName[Importado s/ Cálculo Médio]")]
		public static DomainKeyPair ImpSemCalcMedio
		{
			get{ return _ImpSemCalcMedio; }
		}
		[FunctionalPoint("Value[2];DisplayName[Importado Cálculo Médio]")]
		public static DomainKeyPair ImpCalcMedio
		{
			get{ return _ImpCalcMedio; }
		}
		[FunctionalPoint("Value[3];DisplayName[Carga Inicial via Arquivo]")]
		public static DomainKeyPair CargaIniArquivo
		{
			get{ return _CargaIniArquivo; }
		}
		[FunctionalPoint("Value[4];DisplayName[Padrão]")]
		public static DomainKeyPair Padrao
		{
			get{ return _Padrao; }
		}
	}
}
