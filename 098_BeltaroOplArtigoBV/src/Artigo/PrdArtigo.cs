/*
 * Holds an article record with its detail collections and flattens or clears that tree of details.
 * The constructor can assign a set of default values, and private fields hold the scalar values
 * and the child collections. GetFlatEntities returns a new list with the article first, followed
 * by each child's own flattened result, walking the collections in a fixed order. ResetDetails
 * first asks every child to clear its own details, then sets each collection to null, so a later
 * flatten yields only the article.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigo: Entity
    {

        #region Construtores

        /// <summary>
        /// Chains to the overload with true, so a plain `new PrdArtigo()` always starts with the
        /// defaults below.
        /// </summary>
        public PrdArtigo() : this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, nothing is assigned here, and every member keeps its language
        /// default (false, 0, null or DateTime.MinValue).
        /// </summary>
        public PrdArtigo(bool setDefaults)
        {
            if (setDefaults)
            {
                this.CtrlEstoque = true;
                // DateTime.Now is local time and is read separately for each stamp, so
                // DataAtualizacao and DataCadastro can differ by a few ticks.
                this.DataAtualizacao = DateTime.Now;
                this.DataCadastro = DateTime.Now;
                this.IndicaSkuCompra = true;
                this.IndicaSkuVenda = true;
                this.LxEmbalagem = 1;
                this.LxIndicadorMercadoria = @"P";
                this.GeraCBSku = true;
                // The three copy-related values start empty or zero rather than null, so string
                // checks on the copy code and description do not meet null on a new record.
                this.CodArtigoCopia = "";
                this.DescArtigoCopia = "";
                this.IdArtigoCopia = 0;
                this.PermiteEditar = true;
            }
        }

        #endregion

        private string _CodAgrupadorRegra;
        private string _CodArtigo;
        private string _CodAtributo;
        private string _CodCest;
        private string _CodClassifFiscal;
        private string _CodOrigemMercadoria;
        private string _CodSku;
        private string _CodTabelaPreco;
        private Boolean _CtrlEstoque;
        private DateTime _DataAtualizacao;
        /// <summary>
        /// Nullable, unlike _DataAtualizacao, so a registration date can be absent while the update
        /// date always holds some DateTime.
        /// </summary>
        private DateTime? _DataCadastro;
        private string _DescAgrupadorRegra;
        private string _DescArtigo;
        private string _DescAtributo;
        private string _DescAtributoDefinicaoGrade;
        private string _DescAtributoDefinicaoValor1;
        private string _DescAtributoDefinicaoValor2;
        private string _DescAtributoDefinicaoValor3;
        private string _DescAtributoDefinicaoValor4;
        private string _DescCest;
        private string _DescClasseVariante;
        private string _DescClassifFiscal;
        private string _DescFinalidade;
        private string _DescGrade;
        private string _DescGrupoEconomico;
        private string _DescOrigemMercadoria;
        private string _DescResumidaAtributoGrade;
        private string _DescResumidaAtributoValor1;
        private string _DescResumidaAtributoValor2;
        private string _DescResumidaAtributoValor3;
        private string _DescResumidaAtributoValor4;
        private string _DescSku;
        private string _DescStatus;
        private Boolean _DesmembraItemEstoque;
        private Boolean _DesmembraItemFiscal;
        private Boolean _DesmembraItemVenda;
        private int? _IdAgrupadorRegra;
        private int _IdArtigo;
        private int? _IdAtributo;
        private int? _IdAtributoDefinicaoGrade;
        private int? _IdAtributoDefinicaoValor1;
        private int? _IdAtributoDefinicaoValor2;
        private int? _IdAtributoDefinicaoValor3;
        private int? _IdAtributoDefinicaoValor4;
        private int? _IdCest;
        /// <summary>
        /// Non-nullable short, so a record built without defaults carries 0 here rather than "no
        /// value".
        /// </summary>
        private short _IdClasse;
        private int _IdClasseVariante;
        private short? _IdClassifFiscal;
        private short? _IdFinalidadeSKU;
        private int? _IdGpecon;
        private int? _IdGrade;
        private int? _IdMarcaFabricanteAtributo;
        /// <summary>
        /// Nullable byte: the range is 0 to 255, or null when unset.
        /// </summary>
        private byte? _IdOrigemMercadoria;
        private int? _IdPrdClasseVarianteNivel1;
        private int? _IdPrdClasseVarianteNivel2;
        private int? _IdPrdClasseVarianteNivel3;
        private int? _IdPrdClasseVarianteNivel4;
        private int _IdPrdGrupoMercadologico1;
        private int? _IdSku;
        private short _IdStatus;
        private short? _IdUnidadeMedida;
        private Boolean _Inativo;
        private Boolean _InativoSku;
        private Boolean? _IndicaMarcaPropria;
        private Boolean _IndicaNumeroSerie;
        private Boolean _IndicaSkuCompra;
        private Boolean _IndicaSkuVenda;
        private byte _LxCodigoItemFiscal;
        /// <summary>
        /// Plain byte, so values above 255 cannot be stored; the default constructor puts 1 here.
        /// </summary>
        private byte _LxEmbalagem;
        private string _LxIndicadorMercadoria;
        private int _Merc1IdPrdGrupoMercadologico;
        /// <summary>
        /// Dimensions are nullable decimals, so an unset length or width stays null rather than 0.
        /// </summary>
        private decimal? _Comprimento;
        private decimal? _Largura;

        /// <summary>
        /// Child collections are typed as IEnumerable, so each Count() and foreach below enumerates
        /// the sequence again; a lazy query would run once per enumeration.
        /// </summary>
        private IEnumerable<PrdArtigoAtributo> _PrdArtigoAtributoList;
        private IEnumerable<PrdArtigoBandeira> _PrdArtigoBandeiraList;
        private IEnumerable<PrdArtigoCanalVenda> _PrdArtigoCanalVendaList;
        private IEnumerable<PrdArtigoVarianteValor1> _PrdArtigoVarianteValor1List;
        private IEnumerable<PrdArtigoVarianteValor2> _PrdArtigoVarianteValor2List;
        private IEnumerable<PrdArtigoVarianteValor3> _PrdArtigoVarianteValor3List;
        private IEnumerable<PrdArtigoVarianteValor4> _PrdArtigoVarianteValor4List;
        private IEnumerable<PrdArtigoVarianteValorGrade> _PrdArtigoVarianteValorGradeList;
        private IEnumerable<PrdGrade> _PrdGradeList;
        private IEnumerable<PrdSkuProduto> _PrdSkuProdutoList;
        private IEnumerable<WPrdArtigoGrade> _WPrdArtigoGradeList;
        /// <summary>
        /// Text fields kept beside the Lx codes above, one per code.
        /// </summary>
        private string _lxCodigoItemFiscalName;
        private string _lxEmbalagemName;
        private string _lxIndicadorMercadoriaName;

        /// <summary>
        /// Virtual, so a subclass can change how the tree is flattened. Example: with two bandeira
        /// children that each return only themselves and one SKU child that returns itself plus
        /// three entities, the result has 1 + 2 + 4 = 7 entries, the article at index 0.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object>
                                    {
                                        this
                                    };
            #region Foreach Details
            // A null collection is skipped. An empty one also adds nothing, though Count()
            // enumerates it first.
            if (this.PrdArtigoBandeiraList != null && this.PrdArtigoBandeiraList.Count() > 0)
            {
                foreach (var i in this.PrdArtigoBandeiraList)
                {
                    // Each child flattens its own subtree, so the walk goes as deep as the details
                    // nest, and every child's entities stay together in the list.
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoCanalVendaList != null && this.PrdArtigoCanalVendaList.Count() > 0)
            {
                foreach (var i in this.PrdArtigoCanalVendaList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            // The collections are visited in this order (bandeira, sales channel, attribute,
            // variant values 1 to 4, SKU, article grade, grade, grade variant value), which
            // differs from the field order above; anything that relies on positions in the result
            // depends on it.
            if (this.PrdArtigoAtributoList != null && this.PrdArtigoAtributoList.Count() > 0)
            {
                foreach (var i in this.PrdArtigoAtributoList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoVarianteValor1List != null && this.PrdArtigoVarianteValor1List.Count() > 0)
            {
                foreach (var i in this.PrdArtigoVarianteValor1List)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoVarianteValor2List != null && this.PrdArtigoVarianteValor2List.Count() > 0)
            {
                foreach (var i in this.PrdArtigoVarianteValor2List)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoVarianteValor3List != null && this.PrdArtigoVarianteValor3List.Count() > 0)
            {
                foreach (var i in this.PrdArtigoVarianteValor3List)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoVarianteValor4List != null && this.PrdArtigoVarianteValor4List.Count() > 0)
            {
                foreach (var i in this.PrdArtigoVarianteValor4List)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            // SKU children and their subtrees come after all four variant-value collections.
            if (this.PrdSkuProdutoList != null && this.PrdSkuProdutoList.Count() > 0)
            {
                foreach (var i in this.PrdSkuProdutoList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.WPrdArtigoGradeList != null && this.WPrdArtigoGradeList.Count() > 0)
            {
                foreach (var i in this.WPrdArtigoGradeList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdGradeList != null && this.PrdGradeList.Count() > 0)
            {
                foreach (var i in this.PrdGradeList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            if (this.PrdArtigoVarianteValorGradeList != null && this.PrdArtigoVarianteValorGradeList.Count() > 0)
            {
                foreach (var i in this.PrdArtigoVarianteValorGradeList)
                {
                    flatEntities.AddRange(i.GetFlatEntities());
                }
            }
            #endregion
            // A new list is built on every call, so changing it does not change the article's
            // collections.
            return flatEntities;
        }

        /// <summary>
        /// Virtual like GetFlatEntities. Each non-null collection is walked so every child can
        /// clear its own details, then it is set to null; null collections are left alone, and
        /// empty ones still become null.
        /// </summary>
        public virtual void ResetDetails()
        {
            #region ResetDetails
            if (this.PrdArtigoBandeiraList != null)
            {
                // Children must be reset before the collection is nulled, because once the
                // reference is gone this method cannot reach them to clear nested details.
                foreach (var i in this.PrdArtigoBandeiraList)
                {
                    i.ResetDetails();
                }

                // After this, GetFlatEntities skips this collection, so the article alone plus any
                // remaining collections are returned.
                this.PrdArtigoBandeiraList = null;
            }
            if (this.PrdArtigoCanalVendaList != null)
            {
                foreach (var i in this.PrdArtigoCanalVendaList)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoCanalVendaList = null;
            }
            if (this.PrdArtigoAtributoList != null)
            {
                foreach (var i in this.PrdArtigoAtributoList)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoAtributoList = null;
            }
            if (this.PrdArtigoVarianteValor1List != null)
            {
                foreach (var i in this.PrdArtigoVarianteValor1List)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoVarianteValor1List = null;
            }
            if (this.PrdArtigoVarianteValor2List != null)
            {
                foreach (var i in this.PrdArtigoVarianteValor2List)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoVarianteValor2List = null;
            }
            if (this.PrdArtigoVarianteValor3List != null)
            {
                foreach (var i in this.PrdArtigoVarianteValor3List)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoVarianteValor3List = null;
            }
            if (this.PrdArtigoVarianteValor4List != null)
            {
                foreach (var i in this.PrdArtigoVarianteValor4List)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoVarianteValor4List = null;
            }
            // SKU children are reset in full before the SKU list is dropped, the same as every
            // other collection.
            if (this.PrdSkuProdutoList != null)
            {
                foreach (var i in this.PrdSkuProdutoList)
                {
                    i.ResetDetails();
                }

                this.PrdSkuProdutoList = null;
            }
            if (this.WPrdArtigoGradeList != null)
            {
                foreach (var i in this.WPrdArtigoGradeList)
                {
                    i.ResetDetails();
                }

                this.WPrdArtigoGradeList = null;
            }
            if (this.PrdGradeList != null)
            {
                foreach (var i in this.PrdGradeList)
                {
                    i.ResetDetails();
                }

                this.PrdGradeList = null;
            }
            // The grade variant value list is handled last, matching its place at the end of
            // GetFlatEntities.
            if (this.PrdArtigoVarianteValorGradeList != null)
            {
                foreach (var i in this.PrdArtigoVarianteValorGradeList)
                {
                    i.ResetDetails();
                }

                this.PrdArtigoVarianteValorGradeList = null;
            }
            #endregion
        }
    }

}
