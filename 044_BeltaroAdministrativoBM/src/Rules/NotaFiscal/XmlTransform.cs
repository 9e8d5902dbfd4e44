using Beltaro.Adm.Proxy;
using Beltaro.Adm.Configuracao.BM;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM.Exceptions;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Static entry point that creates an Xml builder per call using the note's environment
    /// indicator.
    /// </summary>
    public static class XmlTransform
    {
        /// <summary>
        /// Static and not read by the methods here; any value set is shared by all callers.
        /// </summary>
        public static string Chave { get; set; }

        #region Métodos: Public

        /// <summary>
        /// Pega a nota fiscal e transforma em um XML para gerar DANFE.
        /// </summary>
        /// <param name="nf">Nota fiscal.</param>
        /// <returns>XML gerado a partir da nota fiscal.</returns>
        public static string ToXml(HeaderNF nf)
        {

            // IndAmbiente is passed as its string form, which becomes tpAmb in the builder.
            Xml xml = new Xml(nf.IndAmbiente.ToString());

            return xml.TransformarAutorizacao(nf);

        }
        /// <summary>
        /// Pega a nota fiscal e transforma em um XML para gerar DANFE.
        /// </summary>
        /// <param name="nf">Nota fiscal.</param>
        /// <param name="notaFiscalXML">Mensagens adicionais da nota de entrada/saída.</param>
        /// <returns>XML gerado a partir da nota fiscal.</returns>
        public static string ToXml(HeaderNF nf, LNF_NOTA_FISCAL_XML notaFiscalXML)
        {

            Xml xml = new Xml(nf.IndAmbiente.ToString());

            return xml.TransformarAutorizacao(nf, notaFiscalXML);

        }
        #endregion
    }
}
