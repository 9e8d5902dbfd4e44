/*
 * Holds two nullable decimal measurements and nine child collections for the PrdArtigo entity, in
 * one part of a partial class whose base is Beltaro.Data.Entity. The measurement setters only act
 * when the value really changes. They validate the new value, raise a changing notification, store
 * the value, then raise a changed notification, in that order. Each collection getter creates an
 * empty list on first read, so callers never receive null. Collection setters swap the reference
 * and raise a single property-changed notification. Attributes on each collection tell RIA
 * Services and data-contract serialization how the children link to this record by key columns and
 * that they travel with it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using SoapIgnore = System.Xml.Serialization.SoapIgnoreAttribute;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.ComponentModel.Composition.Hosting;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdArtigo : Beltaro.Data.Entity
	{
        #region Properties
		
		/// <summary>
        /// There are no comments for Property Comprimento in the schema.
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Order=4, Name="Comprimento", Description="", AutoGenerateField=true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Comprimento", EmitDefaultValue=true)]
		public System.Nullable<decimal> Comprimento
		{
			// Returns the stored value as is, with no validation on read; null means no length has
			// been set, as the attributes allow through IsNull[true].
			get
			{
				return this._Comprimento;
			}
			set
			{
                // Lifted != on Nullable<decimal> treats two nulls as equal and compares decimals
                // by numeric value. Setting 5.000m when 5.0m is stored does nothing, so no events
                // fire and the stored scale stays 5.0. Going from null to 0m does count as a
                // change.
                if (this._Comprimento != value) {
                    // Validation sees the new value before any notification or assignment. If it
                    // throws, the field keeps its old value and no change events are raised.
                    ValidateProperty("Comprimento", value);
                    // The changing notification comes before the assignment, so a listener reading
                    // Comprimento at that moment still sees the old value.
                    this.RaiseDataMemberChanging("Comprimento");
				    this._Comprimento = value;
				    // The changed notification is raised only after the field holds the new value,
				    // so listeners read the updated length.
				    this.RaiseDataMemberChanged("Comprimento");
			    }
			}
		}
		
		/// <summary>
        /// There are no comments for Property Largura in the schema.
		/// </summary>
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Order=17, Name="Largura", Description="", AutoGenerateField=true, GroupName = "")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Largura", EmitDefaultValue=true)]
		public System.Nullable<decimal> Largura
		{
			// Same read path as Comprimento. The attributes differ only in declared precision
			// (10:3 rather than 14:3) and display order (17 rather than 4).
			get
			{
				return this._Largura;
			}
			set
			{
                // Uses the same numeric equality rule as Comprimento: null to null or 2.50m to
                // 2.5m is skipped, and null to 0m goes on to validation.
                if (this._Largura != value) {
                    // Validation runs with the name "Largura", which must match the property name
                    // so rules keyed by name apply to this member.
                    ValidateProperty("Largura", value);
                    this.RaiseDataMemberChanging("Largura");
				    this._Largura = value;
				    // The changing and changed pair brackets the assignment in the same order as
				    // in Comprimento, so observers rely on one pattern for both measurements.
				    this.RaiseDataMemberChanged("Largura");
			    }
			}
		}
		
        /// <summary>
        /// IsForeignKey=false marks PrdArtigo as the principal side, matched on IdArtigo at both
        /// ends. Include sends the children along with the parent, and Composition makes them part
        /// of the parent for change tracking and submission.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoAtributoList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoAtributo", "IdArtigo", "IdArtigo", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoAtributo> PrdArtigoAtributoList
        {
            get
            {
                // On first read, an empty List is created and stored, so later reads return that
                // same instance rather than a fresh list each time.
                if ( _PrdArtigoAtributoList == null )
                    _PrdArtigoAtributoList = new List<PrdArtigoAtributo>();
                // The stored object is returned directly, not a copy. Code that holds the result
                // and the entity share one collection.
                return this._PrdArtigoAtributoList;
            }
            set
            {
                // IEnumerable has no overloaded !=, so this compares references. Assigning the
                // same list again raises nothing, while a different list with identical items
                // still raises a notification.
                if ( _PrdArtigoAtributoList != value )
                {
                    // Null may be assigned. The next read then replaces it with a new empty list
                    // without raising any notification.
                    _PrdArtigoAtributoList = value;
                    // Collections raise only a single changed notification and skip
                    // ValidateProperty, unlike the measurement setters.
                    RaisePropertyChanged("PrdArtigoAtributoList");
                }
            }
        }
		
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoBandeiraList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoBandeira", "IdArtigo", "IdArtigo", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoBandeira> PrdArtigoBandeiraList
        {
            get
            {
                // Same lazy creation as the attribute list: an empty list is stored on first
                // access and reused afterwards.
                if ( _PrdArtigoBandeiraList == null )
                    _PrdArtigoBandeiraList = new List<PrdArtigoBandeira>();
                return this._PrdArtigoBandeiraList;
            }
            set
            {
                // Reference comparison again, so only assigning a different instance triggers the
                // notification below.
                if ( _PrdArtigoBandeiraList != value )
                {
                    _PrdArtigoBandeiraList = value;
                    RaisePropertyChanged("PrdArtigoBandeiraList");
                }
            }
        }
		
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoCanalVendaList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoCanalVenda", "IdArtigo", "IdArtigo", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoCanalVenda> PrdArtigoCanalVendaList
        {
            get
            {
                // A never-loaded channel collection reads as empty rather than null, so
                // enumeration needs no null check.
                if ( _PrdArtigoCanalVendaList == null )
                    _PrdArtigoCanalVendaList = new List<PrdArtigoCanalVenda>();
                return this._PrdArtigoCanalVendaList;
            }
            set
            {
                if ( _PrdArtigoCanalVendaList != value )
                {
                    _PrdArtigoCanalVendaList = value;
                    RaisePropertyChanged("PrdArtigoCanalVendaList");
                }
            }
        }
		
        /// <summary>
        /// The association uses a composite key. This entity's IdArtigo and
        /// IdAtributoDefinicaoValor1 pair with the child's IdArtigo and IdAtributoDefinicao in that
        /// order. For example, article 7 with IdAtributoDefinicaoValor1 = 3 matches children whose
        /// key pair is (7, 3).
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoVarianteValor1List", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValor1", "IdArtigo,IdAtributoDefinicaoValor1", "IdArtigo,IdAtributoDefinicao", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoVarianteValor1> PrdArtigoVarianteValor1List
        {
            get
            {
                // Lazily creates the empty list, as in the other collection getters.
                if ( _PrdArtigoVarianteValor1List == null )
                    _PrdArtigoVarianteValor1List = new List<PrdArtigoVarianteValor1>();
                return this._PrdArtigoVarianteValor1List;
            }
            set
            {
                if ( _PrdArtigoVarianteValor1List != value )
                {
                    _PrdArtigoVarianteValor1List = value;
                    RaisePropertyChanged("PrdArtigoVarianteValor1List");
                }
            }
        }
		
        /// <summary>
        /// Same composite pairing as Valor1, but using IdAtributoDefinicaoValor2. The four numbered
        /// variant lists differ only in which attribute-definition column of this entity is
        /// matched.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoVarianteValor2List", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValor2", "IdArtigo,IdAtributoDefinicaoValor2", "IdArtigo,IdAtributoDefinicao", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoVarianteValor2> PrdArtigoVarianteValor2List
        {
            get
            {
                if ( _PrdArtigoVarianteValor2List == null )
                    _PrdArtigoVarianteValor2List = new List<PrdArtigoVarianteValor2>();
                return this._PrdArtigoVarianteValor2List;
            }
            set
            {
                // Assigning a new list here raises one notification and nothing else. No
                // validation runs on collection contents.
                if ( _PrdArtigoVarianteValor2List != value )
                {
                    _PrdArtigoVarianteValor2List = value;
                    RaisePropertyChanged("PrdArtigoVarianteValor2List");
                }
            }
        }
		
        /// <summary>
        /// Composite key of IdArtigo plus IdAtributoDefinicaoValor3, matched against the child's
        /// IdArtigo and IdAtributoDefinicao.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoVarianteValor3List", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValor3", "IdArtigo,IdAtributoDefinicaoValor3", "IdArtigo,IdAtributoDefinicao", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoVarianteValor3> PrdArtigoVarianteValor3List
        {
            get
            {
                if ( _PrdArtigoVarianteValor3List == null )
                    _PrdArtigoVarianteValor3List = new List<PrdArtigoVarianteValor3>();
                return this._PrdArtigoVarianteValor3List;
            }
            set
            {
                if ( _PrdArtigoVarianteValor3List != value )
                {
                    _PrdArtigoVarianteValor3List = value;
                    RaisePropertyChanged("PrdArtigoVarianteValor3List");
                }
            }
        }
		
        /// <summary>
        /// Composite key of IdArtigo plus IdAtributoDefinicaoValor4, matched against the child's
        /// IdArtigo and IdAtributoDefinicao.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoVarianteValor4List", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValor4", "IdArtigo,IdAtributoDefinicaoValor4", "IdArtigo,IdAtributoDefinicao", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoVarianteValor4> PrdArtigoVarianteValor4List
        {
            get
            {
                if ( _PrdArtigoVarianteValor4List == null )
                    _PrdArtigoVarianteValor4List = new List<PrdArtigoVarianteValor4>();
                return this._PrdArtigoVarianteValor4List;
            }
            set
            {
                if ( _PrdArtigoVarianteValor4List != value )
                {
                    _PrdArtigoVarianteValor4List = value;
                    RaisePropertyChanged("PrdArtigoVarianteValor4List");
                }
            }
        }
		
        /// <summary>
        /// The grade variant list pairs IdArtigo and IdAtributoDefinicaoGrade with the child's
        /// IdArtigo and IdAtributoDefinicao, following the same pattern as the numbered variants.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdArtigoVarianteValorGradeList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdArtigoVarianteValorGrade", "IdArtigo,IdAtributoDefinicaoGrade", "IdArtigo,IdAtributoDefinicao", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdArtigoVarianteValorGrade> PrdArtigoVarianteValorGradeList
        {
            get
            {
                if ( _PrdArtigoVarianteValorGradeList == null )
                    _PrdArtigoVarianteValorGradeList = new List<PrdArtigoVarianteValorGrade>();
                return this._PrdArtigoVarianteValorGradeList;
            }
            set
            {
                if ( _PrdArtigoVarianteValorGradeList != value )
                {
                    _PrdArtigoVarianteValorGradeList = value;
                    RaisePropertyChanged("PrdArtigoVarianteValorGradeList");
                }
            }
        }
		
        /// <summary>
        /// Unlike the other collections, this association matches on IdGrade at both ends, not
        /// IdArtigo.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdGradeList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdGrade", "IdGrade", "IdGrade", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdGrade> PrdGradeList
        {
            get
            {
                // Empty on first read until a list is assigned, as with the other collections.
                if ( _PrdGradeList == null )
                    _PrdGradeList = new List<PrdGrade>();
                return this._PrdGradeList;
            }
            set
            {
                if ( _PrdGradeList != value )
                {
                    _PrdGradeList = value;
                    RaisePropertyChanged("PrdGradeList");
                }
            }
        }
		
        /// <summary>
        /// Linked on IdArtigo at both ends, with this entity as the principal side.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrdSkuProdutoList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_PrdSkuProduto", "IdArtigo", "IdArtigo", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<PrdSkuProduto> PrdSkuProdutoList
        {
            get
            {
                // Lazy creation guarantees a non-null list even for an entity whose products were
                // never loaded.
                if ( _PrdSkuProdutoList == null )
                    _PrdSkuProdutoList = new List<PrdSkuProduto>();
                return this._PrdSkuProdutoList;
            }
            set
            {
                if ( _PrdSkuProdutoList != value )
                {
                    _PrdSkuProdutoList = value;
                    RaisePropertyChanged("PrdSkuProdutoList");
                }
            }
        }
		
        /// <summary>
        /// Linked on IdArtigo at both ends and marked as a composed, included child collection like
        /// the rest.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttribute]
        [SoapIgnore()]
        [Include()]
        [Composition()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="WPrdArtigoGradeList", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_PrdArtigo_WPrdArtigoGrade", "IdArtigo", "IdArtigo", IsForeignKey=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<WPrdArtigoGrade> WPrdArtigoGradeList
        {
            get
            {
                // The last collection follows the same lazy-empty rule: its first read stores a
                // new List and later reads reuse it.
                if ( _WPrdArtigoGradeList == null )
                    _WPrdArtigoGradeList = new List<WPrdArtigoGrade>();
                return this._WPrdArtigoGradeList;
            }
            set
            {
                if ( _WPrdArtigoGradeList != value )
                {
                    // Null can be stored here, and the getter later swaps it for an empty list
                    // without notifying.
                    _WPrdArtigoGradeList = value;
                    // This property-changed notification is the only signal that the collection
                    // reference was replaced. Changes made inside the list raise nothing from this
                    // entity.
                    RaisePropertyChanged("WPrdArtigoGradeList");
                }
            }
        }
		#endregion

	}
}
