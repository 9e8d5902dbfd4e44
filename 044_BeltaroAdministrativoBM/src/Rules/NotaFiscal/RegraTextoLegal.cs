/*
 * Fills the additional-information texts of a nota fiscal with legal texts chosen by each item's
 * taxes. The constructor creates a BeltaroAdministrativo context and a RepositorioNotaFiscal built
 * on it. CompletaHeaderNFComTextoLegal validates the header and loads the legal-text records once
 * with the parameterless GetTextoLegal. For each tax of each item, it passes those records to the
 * filtering overload. Item-level lines go to the item's InformacaoAdicionalProduto and note-level
 * lines go to the header's InformAdicionalEmitente. Dispose releases the context and the
 * repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Administrativo.BM.Exceptions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Classe referente a regra de texto legal
    /// </summary>
    public class RegraTextoLegal : IDisposable
    {
        private RepositorioNotaFiscal repositorioNotaFiscal = null;
        private BeltaroAdministrativo contexto = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public RegraTextoLegal()
        {
            // The context is created first because the repository is constructed on top of it.
            contexto = new BeltaroAdministrativo();
            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);
        }

        /// <summary>
        /// Regra que busca os textos legais de acordo com as configurações do imposto especíco
        /// </summary>
        /// <param name="headerNF">HeaderNF que contem os itens da nota</param>
        /// <returns></returns>
        public HeaderNF CompletaHeaderNFComTextoLegal(HeaderNF headerNF)
        {
            // Throws ArgumentException for a null header or a null or empty item list, before any
            // repository access.
            ValidaInput(headerNF);

            // Length caps applied after accumulation: 500 characters for each item's text and 5000
            // for the header's text.
            int maxAdProd = 500;
            int maxAdCpl = 5000;

            StringBuilder builderInfAdProd = new StringBuilder();
            StringBuilder builderInfAdCpl = new StringBuilder();

            // Existing emitter information is kept as the prefix of the header text, followed by "
            // - ".
            if (!headerNF.InformAdicionalEmitente.IsNullOrEmpty())
                builderInfAdCpl.Append(headerNF.InformAdicionalEmitente + " - ");

            var impostosTextoLegal = repositorioNotaFiscal.GetTextoLegal();
            headerNF.ItemNF_LISTA.ToList().ForEach(itemNF =>
            {
                if (!itemNF.InformacaoAdicionalProduto.IsNullOrEmpty())
                    builderInfAdProd.Append(itemNF.InformacaoAdicionalProduto + " ");

                // An item with a null tax list aborts the whole call, leaving items processed
                // before it already modified.
                if (itemNF.ItemImposto_LISTA != null)
                {
                    (itemNF.ItemImposto_LISTA).ToList().ForEach(itemImposto =>
                    {
                        // ParamIdUfFilial.Value throws InvalidOperationException when the nullable
                        // filial UF is not set.
                        var linhasTextoLegal = repositorioNotaFiscal.GetTextoLegal(impostosTextoLegal, itemImposto.CodImposto.ToString(), itemNF.ParamIdOperacao, itemNF.ParamIdFinalidade, itemImposto.CodModalidadeBase, headerNF.ParamIdUfFilial.Value, itemImposto.CodSituacaoTributaria, headerNF.DataEmissao);
                        if (linhasTextoLegal != null && linhasTextoLegal.Count > 0)
                        {
                            // INDICA_TEXTO_ITEM true marks text for the item field; false marks
                            // text for the note-level header field.
                            IList<LCF_IMPOSTO_TEXTO_LEGAL> linhasTextoLegalPorItem = linhasTextoLegal.Where(t => t.INDICA_TEXTO_ITEM).ToList<LCF_IMPOSTO_TEXTO_LEGAL>();
                            IList<LCF_IMPOSTO_TEXTO_LEGAL> linhasTextoLegalPorNota = linhasTextoLegal.Where(t => !t.INDICA_TEXTO_ITEM).ToList<LCF_IMPOSTO_TEXTO_LEGAL>();

                            IList<string> linhasTextoLegalPorItemFiltradas = EliminaTextosDuplicados(linhasTextoLegalPorItem);
                            IList<string> linhasTextoLegalPorNotaFiltradas = EliminaTextosDuplicados(linhasTextoLegalPorNota);

                            linhasTextoLegalPorNotaFiltradas.ToList().ForEach(
                                    texto =>
                                    {
                                        if (!texto.IsNullOrEmpty())
                                        {
                                            // Line breaks and tabs are removed before the
                                            // containment check, so copies that differ only in
                                            // those characters are not repeated.
                                            texto = texto.Replace("\n", "").Replace("\r", "").Replace("\t", "");

                                            // Any text already contained anywhere in the
                                            // accumulated header text is skipped. This includes
                                            // the emitter prefix and texts from earlier items, so
                                            // a note-level text shared by several items appears
                                            // once.
                                            if (!builderInfAdCpl.ToString().Contains(texto))
                                                builderInfAdCpl.Append(texto + " ");
                                        }
                                    });

                            linhasTextoLegalPorItemFiltradas.ToList().ForEach(
                                    texto =>
                                    {
                                        if (!texto.IsNullOrEmpty())
                                        {
                                            texto = texto.Replace("\n", "").Replace("\r", "").Replace("\t", "");

                                            if (!builderInfAdProd.ToString().Contains(texto))
                                                builderInfAdProd.Append(texto + " ");
                                        }
                                    });
                        }
                    });

                    // Truncation happens after all taxes of the item: 520 accumulated characters
                    // become the first 500.
                    if (builderInfAdProd.Length > maxAdProd)
                        builderInfAdProd.Length = maxAdProd;

                    // The Xml helpers run on the trimmed, already truncated text, so the stored
                    // value is not guaranteed to be exactly 500 characters.
                    itemNF.InformacaoAdicionalProduto = !string.IsNullOrEmpty(builderInfAdProd.ToString())
                        ? Xml.GetXmlSemEspacoSemAcento(Xml.AjustaValorTag(builderInfAdProd.ToString().Trim())) : string.Empty;

                    builderInfAdProd.Clear();
                }
                else
                    throw new BusinessModelException("Não existem impostos calculados para Regra de texto legal!");
            });

            // The header text collected over all items is cut to 5000 characters before it is
            // trimmed.
            if (builderInfAdCpl.Length > maxAdCpl)
                builderInfAdCpl.Length = maxAdCpl;

            headerNF.InformAdicionalEmitente = builderInfAdCpl.ToString().Trim();

            //Limpa variaveis
            builderInfAdProd = null;

            builderInfAdCpl.Clear();
            builderInfAdCpl = null;

            return headerNF;
        }

        /// <summary>
        /// Elimina campos duplicados.
        /// </summary>
        /// <param name="textos">Textos que devem ser filtrados</param>
        /// <returns></returns>
        private IList<string> EliminaTextosDuplicados(IList<LCF_IMPOSTO_TEXTO_LEGAL> textos)
        {
            // Distinct compares the raw TEXTO_LEGAL strings exactly, before whitespace is removed;
            // the containment checks catch later duplicates.
            return textos.Select(t => t.TEXTO_LEGAL).Distinct().ToList<string>();
        }

        /// <summary>
        /// Valida campos da nota
        /// </summary>
        /// <param name="headerNF">Header da nota</param>
        private void ValidaInput(HeaderNF headerNF)
        {
            if (headerNF == null)
                throw new ArgumentException("O objeto HeaderNF deve ser preenchido!");

            if (headerNF.ItemNF_LISTA == null || headerNF.ItemNF_LISTA.Count == 0)
                throw new ArgumentException("O objeto HeaderNF está sem itens preenchidos!");
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            if(contexto != null)
                contexto.Dispose();

            // The repository is disposed without a null check because the constructor always
            // assigns it.
            repositorioNotaFiscal.Dispose();
        }
    }
}
