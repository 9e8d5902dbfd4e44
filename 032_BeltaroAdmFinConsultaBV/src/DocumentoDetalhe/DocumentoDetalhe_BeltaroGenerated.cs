/*
 * Holds the private state of a DocumentoDetalhe entity derived from Entity. Its attributes mark it
 * as serializable and as a publication view with IsUpdatable set to false, export it under the
 * type object with an ImplementationName metadata entry, and name it DocumentoDetalhe as a data
 * contract. The FunctionalPoint string lists a composition of this record over
 * DocumentoDetalheParcela, DocumentoRateio, DocumentoHistorico and DocumentoMov, which match the
 * four IEnumerable fields at the end. Most scalar fields come in groups, with an int or nullable
 * int id beside related string code, name or description fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "0", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocumentoDetalhe,DocumentoDetalhe.DocumentoDetalheParcela,DocumentoDetalhe.DocumentoRateio,DocumentoDetalhe.DocumentoHistorico,DocumentoDetalhe.DocumentoMov];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDocumento];ReadOnly[false];Entities[:IdDocumento];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "DocumentoDetalhe")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe")]
    public partial class DocumentoDetalhe : Entity
    {
        //Variables declaration

        private int _IdDocumento;

        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Plain decimal fields like this one default to 0 when never set, so an unset amount and a
        /// real zero look the same.
        /// </summary>
        private decimal _ValorOriginal;

        private String _QtdeParcelas;

        private String _DescOperacaoFinalidade;

        private int _IdFilialPfj;

        private String _CodigoFilial;

        private String _NomeFilial;

        private int _IdCliente;

        private String _CodigoCliente;

        private String _NomeCliente;

        /// <summary>
        /// Being nullable, this id is null when unset, unlike the plain int ids above, which
        /// default to 0.
        /// </summary>
        private Nullable<int> _IdContaCaixaCorrente;

        private String _ContaCaixaCorrente;

        private String _DescContaCaixaCorrente;

        private Nullable<int> _IdContaReceitaDespesa;

        private String _ContaReceitaDespesa;

        private String _DescContaReceitaDespesa;

        private Nullable<DateTime> _DataEmissao;

        private Nullable<DateTime> _DataReferencia;

        private Nullable<DateTime> _Vencimento;

        private String _Documento;

        private String _Fatura;

        private String _Serie;

        private decimal _ValorEmAberto;

        private decimal _TaxaJuros;

        private decimal _TaxaMulta;

        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false, and null for not set.
        /// </summary>
        private Nullable<bool> _IndicaCancelado;

        private String _DescricaoOperacao;

        private String _Observacao;

        private decimal _TaxaAdministracao;

        /// <summary>
        /// Nothing shown derives this value from _TaxaAdministracao or the reverse; the two
        /// decimals are stored independently.
        /// </summary>
        private decimal _TaxaAministracaoPerc;

        private String _NumeroAprovacao;

        private String _CVCartao;

        private Nullable<int> _IdAdmCartao;

        private String _CodigoAdmCartao;

        private String _DescAdmCartao;

        private Nullable<bool> _IndicaTEF;

        private String _CMC7;

        private String _NrDevolucoes;

        private String _NrBanco;

        private String _NrAgencia;

        private String _NrContaBanco;

        private Nullable<int> _IdAlineaCheque;

        private String _AlineaCheque;

        private Nullable<int> _IdSacado;

        private String _CodigoSacado;

        private String _NomeSacado;

        private String _CnpjSacado;

        private Nullable<DateTime> _DataRetroativa;

        /// <summary>
        /// Holds 0 to 255 or null; the _lxTipoIntegracaoName string at the end is a separate field
        /// and is not computed from it here.
        /// </summary>
        private Nullable<byte> _LxTipoIntegracao;

        private String _NumeroAtendimento;

        private String _DescTipoPgto;

        private String _ChaveData;

        private String _DescTefRede;

        private String _DescTefBandeira;

        /// <summary>
        /// Corresponds to TemporaryKeyName[IdDocumento] in the FunctionalPoint attribute; as a
        /// plain int it starts at 0.
        /// </summary>
        private int _TemporaryIdDocumento;

        /// <summary>
        /// The four child collections are declared in a different order from the
        /// CompositionHierarchy entries, and each stays null until assigned.
        /// </summary>
        private IEnumerable<DocumentoDetalheParcela> _DocumentoDetalheParcelaList;

        private IEnumerable<DocumentoHistorico> _DocumentoHistoricoList;

        private IEnumerable<DocumentoMov> _DocumentoMovList;

        private IEnumerable<DocumentoRateio> _DocumentoRateioList;

        private String _lxTipoIntegracaoName;
    }
}
