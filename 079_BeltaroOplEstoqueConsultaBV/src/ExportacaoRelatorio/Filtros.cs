namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The filter form of the report export screen (missing from the first commit; the service's pieces, its controllers and its
    /// report data source use it): the report chosen and its dates and switches. It has no table behind it; its composition child
    /// is the MovimentoItemPorPeriodoPreview grid, whose rows the service never saves.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "[ ]", DisplayName = "Filtros", CompositionHierarchy = "[Filtros,Filtros.MovimentoItemPorPeriodoPreview]", IsIQueryable = true, ReadOnly = false, EdmParentEntityName = "", EdmEntityName = "")]
    public partial class Filtros : Entity
    {
        private Guid _entityUniqueKey = Guid.NewGuid();
        private DateTime? _DataEstoque;
        private bool _IndicaSemMovimentacao;
        private byte? _NomeRelatorio;
        private bool _IndicaSemPreco;
        private DateTime? _DataAtendimento;
        private string _CodArtigo;

        [DataMember]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid EntityUniqueKey
        {
            get { return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[DatePicker]")]
        public DateTime? DataEstoque
        {
            get { return _DataEstoque; }
            set { if (_DataEstoque != value) { _DataEstoque = value; RaisePropertyChanged("DataEstoque"); } }
        }

        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[CheckBox]")]
        public bool IndicaSemMovimentacao
        {
            get { return _IndicaSemMovimentacao; }
            set { if (_IndicaSemMovimentacao != value) { _IndicaSemMovimentacao = value; RaisePropertyChanged("IndicaSemMovimentacao"); } }
        }

        /// <summary>The report code (a value of the LX_NOME_RELATORIO domain: 0 to 3).</summary>
        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[ComboBox];DomainName[LX_NOME_RELATORIO]")]
        public byte? NomeRelatorio
        {
            get { return _NomeRelatorio; }
            set { if (_NomeRelatorio != value) { _NomeRelatorio = value; RaisePropertyChanged("NomeRelatorio"); } }
        }

        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[CheckBox]")]
        public bool IndicaSemPreco
        {
            get { return _IndicaSemPreco; }
            set { if (_IndicaSemPreco != value) { _IndicaSemPreco = value; RaisePropertyChanged("IndicaSemPreco"); } }
        }

        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[DatePicker]")]
        public DateTime? DataAtendimento
        {
            get { return _DataAtendimento; }
            set { if (_DataAtendimento != value) { _DataAtendimento = value; RaisePropertyChanged("DataAtendimento"); } }
        }

        /// <summary>The article code of the form's article filter (the exports sort the form on it); the blank form has none.</summary>
        [DataMember]
        [FunctionalPoint("IsEditable[true];ObjectClass[TextBox]")]
        public string CodArtigo
        {
            get { return _CodArtigo; }
            set { if (_CodArtigo != value) { _CodArtigo = value; RaisePropertyChanged("CodArtigo"); } }
        }

        /// <summary>Loads the named details: the preview grid, which the service's paged query fills.</summary>
        public virtual void FillDetails(ExportacaoRelatorioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if (viewNames == null || viewNames.Contains("MovimentoItemPorPeriodoPreview"))
                MovimentoItemPorPeriodoPreviewList = context.GetPagedMovimentoItemPorPeriodoPreview(serializedEntitySearch, 0, take, jEntitySearch).ToList();
        }

        /// <summary>
        /// The preview rows of a Filtros entry are never saved (the service drops them), so nothing is attached to the filter;
        /// it reports that it changed nothing.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entry, ChangeSet changeSet)
        {
            return false;
        }

        [IgnoreDataMember]
        public System.Collections.Generic.IEnumerable<MovimentoItemPorPeriodoPreview> MovimentoItemPorPeriodoPreviewList { get; set; }
    }
}
