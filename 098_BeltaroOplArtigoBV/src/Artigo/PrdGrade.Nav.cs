// Members of the size-grid view PrdGrade that the article's composition (PrdArtigo.PrdGradeList, ClearPrdArtigo) uses and
// no piece declares: the construction with or without defaults, the flat list and the parent article.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    public partial class PrdGrade
    {
        private PrdArtigo _PrdArtigo;

        public PrdGrade() : this(true) { }

        // The grid's defaults are system parameters read where the article is defaulted, so none is set here.
        public PrdGrade(bool setDefaults) : base() { }

        // Returns only this record: it owns no detail collections.
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        // Has nothing to clear: the class holds no detail lists.
        public virtual void ResetDetails() { }

        [DataMember(Name = "PrdArtigo", EmitDefaultValue = true)]
        [Association("FK_PrdArtigo_PrdGrade", "IdGrade", "IdGrade", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore]
        [Include]
        public PrdArtigo PrdArtigo
        {
            get { return this._PrdArtigo; }
            set
            {
                if (!ReferenceEquals(_PrdArtigo, value))
                {
                    _PrdArtigo = value;
                    RaisePropertyChanged("PrdArtigo");
                }
            }
        }
    }
}
