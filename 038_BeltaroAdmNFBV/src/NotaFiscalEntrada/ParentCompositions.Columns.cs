/*
 * Gives several parent-composition classes the same set of coded values as public properties, and
 * some classes carry a few extra codes such as LxTipoNotaCredito. Each property is marked as a
 * DataContract member under its own name, as an XML attribute and as editable. Every setter
 * follows one sequence: compare the incoming value with the private field and return at once if
 * they are equal; otherwise validate the value, raise a changing notice, store it and raise a
 * changed notice. The field, the property, the DataMember name and the string literal in the three
 * calls share one name, so a rename has to change all of them together. Getters return the field
 * untouched, so a new instance reports each type's default.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class LnfNotaFiscalCupomReferenciadoParentComposition
    {
        /// <summary>
        /// The DataMember Name repeats the property name, so the serialized member name stays fixed
        /// even if the C# name changes. EmitDefaultValue = true writes the member even when it
        /// holds null.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxFinalidadeEmissaoNf
        {
            // Returns the field as it is, so a new instance reports null here until a value is
            // assigned.
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // The lifted != on short? treats two nulls as equal and treats null against any
                // number as different. Setting null over null does nothing, while setting 2 over
                // null runs the whole sequence below.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    // Validation comes before any notice or assignment, so if it throws, the field
                    // keeps its old value and neither notice is raised.
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    // Raised while the field still holds the old value, so code reacting to it can
                    // still read the value that is about to be replaced.
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    // Raised only after the store, so handlers see the new value. The literal must
                    // equal the property name, or the notice reports a different member.
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        /// <summary>
        /// Same shape as LxFinalidadeEmissaoNf: a nullable short whose DataMember name, setter
        /// literal and property name are identical.
        /// </summary>
        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                // Example: with field 4 and value 4, != is false and the setter returns without
                // validating, so reassigning the current value never raises notices.
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// Unlike the neighbouring codes, this one is a plain short, so it cannot hold null and a
        /// new instance reads 0.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                // The field starts at 0, so assigning 0 to a new instance is skipped entirely: no
                // validation and no notices, even though nothing was ever set.
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. A caller holding a wider integer must convert it
        /// first, and that conversion decides what happens to larger values.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                // As with LxIndicadorPresenca, the byte starts at 0, so a first assignment of 0 is
                // silent.
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// A nullable short again. Clearing it means assigning null, which validates and notifies
        /// only if a number was stored before.
        /// </summary>
        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    // The validator receives the incoming value, null included, while the field
                    // still holds the previous one.
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                // Example: with field 100 and value null, 100 != null is true, so ValidateProperty
                // is handed null. The clear goes through only if that call returns normally.
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, narrower than the nullable short codes: it holds null or 0 to 255.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                // The comparison is byte? against byte?, so null to null does nothing and null to
                // 0 is a real change. This differs from the non-nullable LxModalidadeFrete, where
                // 0 is the starting value and so is never announced on a new instance.
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    public partial class LnfNotaFiscalItemEntradaImpostoParentComposition
    {
        /// <summary>
        /// Carries the same seven codes as LnfNotaFiscalCupomReferenciadoParentComposition, with
        /// matching names, types and setter sequence, so both classes serialize these members in
        /// the same shape.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxFinalidadeEmissaoNf
        {
            // Returns the stored value with no defaulting, so null stays null.
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    // If this call throws, the assignment below never runs and the property keeps
                    // its prior value.
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                // Two nulls compare equal here, so setting null on an instance that was never
                // assigned raises nothing.
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// A plain short, as in the other classes. On a new instance 0 is already stored, so no
        /// setter call can announce it.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// Byte range is 0 to 255. Assigning the same byte twice runs the sequence only the first
        /// time.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// The change check is followed by validation and two notices that all use the literal
        /// LxOrigemNf, which must stay equal to the DataMember name.
        /// </summary>
        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                // Example: with field null and value 5, the test is true, so validation, the
                // changing notice, the store and the changed notice run in that order.
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, unlike the nullable short codes of this class.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    // The changing and changed notices surround a single assignment, so within
                    // this setter nothing else changes between them.
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition
    {
        /// <summary>
        /// short? is another spelling of Nullable&lt;short&gt;, so these properties compare, store
        /// and serialize exactly like the ones declared with Nullable&lt;short&gt; above.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // A change from 3 to null counts, because the lifted != returns true whenever
                // exactly one side is null.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                // The guard keeps repeated assignments of an unchanged value from reaching
                // validation or either notice.
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// The one code in this class that cannot be null; a new instance reads 0.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                // Assigning 0 to a new instance does nothing, because the field already holds 0.
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// A non-nullable byte: any value from 0 to 255 can be stored, and a new instance reads 0.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// The getter hands back the field as it is, so null and a stored 0 stay distinct to
        /// callers.
        /// </summary>
        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    // Validation sees the proposed value while the old one is still in the field,
                    // so it can compare the two if it reads the property.
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, the narrower of the two nullable widths used in this class.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

        /// <summary>
        /// A code this class carries beyond LnfNotaFiscalItemEntradaImpostoParentComposition, with
        /// the same nullable short type and the same setter sequence as the others.
        /// </summary>
        [DataMember(Name = "LxTipoNotaCredito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxTipoNotaCredito
        {
            get { return this._LxTipoNotaCredito; }
            set
            {
                // Example: with field null and value 2, the test is true and the full sequence
                // runs. Assigning 2 again afterwards is ignored.
                if ((this._LxTipoNotaCredito != value))
                {
                    this.ValidateProperty("LxTipoNotaCredito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaCredito");
                    this._LxTipoNotaCredito = value;
                    // Raised last, once the field holds the new value.
                    this.RaiseDataMemberChanged("LxTipoNotaCredito");
                }
            }
        }

    }

    public partial class LnfNotaFiscalItemEntradaParentComposition
    {
        /// <summary>
        /// The same seven codes again, declared with short? and byte?. This class has no
        /// LxTipoNotaCredito property.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // This comparison is the setter's only guard. No range or sign check happens here,
                // so any short, or null, reaches validation.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if ((this._LxIndicadorFormaPgto != value))
                {
                    // Validation runs before storage, so a value it rejects by throwing leaves the
                    // field untouched.
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// A plain short that defaults to 0.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// A byte field that defaults to 0, so assigning that default to a new instance raises
        /// nothing.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    // The literal passed to validation names the member being checked, so it must
                    // match the property it belongs to.
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, for which null and 0 are distinct values.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    // Stores only after both validation and the changing notice have returned.
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    public partial class LnfNotaFiscalItemObsFiscoContParentComposition
    {
        /// <summary>
        /// System.Nullable&lt;short&gt; is the same type as short?, so this class's codes behave
        /// like the others. LxTipoNotaCredito is added, as in
        /// LnfNotaFiscalItemEntradaImpostoPorItemParentComposition.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // Example: with field 1 and value 1, the setter returns at once; with field 1 and
                // value 2, it validates 2 and then stores it.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// Non-nullable, like every LxIndicadorPresenca in this file, so it reads 0 on a new
        /// instance.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// A non-nullable byte, like every LxModalidadeFrete in this file.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                // A move from any number to null, or from null to any number, passes this test;
                // only an identical value or two nulls stop it.
                if ((this._LxOrigemNf != value))
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, the same type as every LxStatusRecebimento in this file.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

        /// <summary>
        /// A nullable short, the same type as LxTipoNotaCredito on
        /// LnfNotaFiscalItemEntradaImpostoPorItemParentComposition.
        /// </summary>
        [DataMember(Name = "LxTipoNotaCredito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxTipoNotaCredito
        {
            get { return this._LxTipoNotaCredito; }
            set
            {
                // Equal values, including two nulls, leave the field alone and raise no notices.
                if ((this._LxTipoNotaCredito != value))
                {
                    this.ValidateProperty("LxTipoNotaCredito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaCredito");
                    this._LxTipoNotaCredito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaCredito");
                }
            }
        }

    }

    public partial class LnfNotaFiscalObsFiscoContParentComposition
    {
        /// <summary>
        /// Int16? is Nullable&lt;short&gt;, so this property matches the others. Its field,
        /// _LxFinalidadeEmissaoNf, is declared as short? in the class's field block, which is the
        /// same type.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Int16? LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // The same compare-then-validate guard as everywhere in this file; Int16? and
                // short? behave identically here.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Int16? LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// Int16 is short, so this is the same non-nullable code as elsewhere, backed by a short
        /// field that starts at 0.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Int16 LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// Byte is byte, and its backing field starts at 0.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Int16? LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    // Validation gets the new value before the changing notice, so a throw here
                    // means no notice reaches any handler.
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Int16? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// Unlike the other codes of this class, this field is declared right beside its property.
        /// As a byte? it starts at null.
        /// </summary>
        private byte? _LxStatusRecebimento;
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                // Example: with field null and value 0, the test is true, so 0 is validated and
                // stored, and both notices fire.
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    public partial class LnfNotaFiscalPagamentoParentComposition
    {
        /// <summary>
        /// The seven codes again, written with Nullable&lt;short&gt; and Nullable&lt;byte&gt;.
        /// Names, types and setter sequence match LnfNotaFiscalCupomReferenciadoParentComposition.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // Only a real change passes; setting the current value again performs no
                // validation and raises no notices.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                // The order validate, changing, store, changed is what lets handlers of the first
                // notice see the old value and handlers of the second see the new one.
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                // Because a new instance already holds 0, the first change this setter can
                // announce is to a non-zero value.
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                // No cast happens here; the setter already receives a byte, so its range is fixed
                // by the parameter type.
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                // Clearing a stored number by assigning null is a change and runs the full
                // sequence.
                if ((this._LxOrigemNf != value))
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    // If validation rejects the value by throwing, LxStatusNfe keeps its previous
                    // content.
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                // Treats null and 0 as different, so moving between them always runs the full
                // sequence.
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    public partial class LnfNotaFiscalRateioParentComposition
    {
        /// <summary>
        /// The last class with the seven shared codes, declared with System.Nullable; they behave
        /// exactly like the short? and byte? forms.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // Example: with field null and value 1, the sequence runs once; assigning 1 again
                // returns at once.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                // Two nulls compare equal, so clearing an already empty code is a no-op.
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                // The field defaults to 0, so only non-zero values can reach validation on a new
                // instance.
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                // Any byte from 0 to 255 can arrive here; the only filter in the setter is
                // inequality with the stored value.
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    // Runs with the old value still stored, before the changing notice.
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    // The property name is written out as a literal in each call, so a rename of
                    // the property has to be repeated in all three.
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public System.Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    // The new value is checked before anything is announced or stored.
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

    }

    // Codes whose name helpers the pieces hold (Lx...Name) but whose property no piece declares; typed as the
    // model's columns (LX_DOCTO_RELACIONADO, LX_TIPO_NF_RELACAO, LX_TIPO_OBS_FISCO_CONT).
    public partial class LnfNotaFiscalItemRelacionadaParentComposition
    {
        /// <summary>
        /// A short? that starts as null and can hold null or any short value.
        /// </summary>
        private short? _LxDoctoRelacionado;

        [DataMember(Name = "LxDoctoRelacionado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public short? LxDoctoRelacionado
        {
            get { return this._LxDoctoRelacionado; }
            set
            {
                // Example: with field null and value 3, the value is validated, announced, stored
                // and announced again; a second assignment of 3 is ignored.
                if ((this._LxDoctoRelacionado != value))
                {
                    this.ValidateProperty("LxDoctoRelacionado", value);
                    this.RaiseDataMemberChanging("LxDoctoRelacionado");
                    this._LxDoctoRelacionado = value;
                    this.RaiseDataMemberChanged("LxDoctoRelacionado");
                }
            }
        }

        /// <summary>
        /// A byte? rather than a short?, so the stored code is limited to null or 0 to 255.
        /// </summary>
        private byte? _LxTipoNfRelacao;

        [DataMember(Name = "LxTipoNfRelacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? LxTipoNfRelacao
        {
            get { return this._LxTipoNfRelacao; }
            set
            {
                // Null to null and equal bytes stop here, exactly as for the other nullable byte
                // codes.
                if ((this._LxTipoNfRelacao != value))
                {
                    this.ValidateProperty("LxTipoNfRelacao", value);
                    this.RaiseDataMemberChanging("LxTipoNfRelacao");
                    this._LxTipoNfRelacao = value;
                    this.RaiseDataMemberChanged("LxTipoNfRelacao");
                }
            }
        }
    }

    public partial class LnfNotaFiscalObsFiscoContParentComposition
    {
        /// <summary>
        /// A nullable byte that starts at null, declared beside its property like the other codes
        /// in this block.
        /// </summary>
        private byte? _LxTipoObsFiscoCont;

        [DataMember(Name = "LxTipoObsFiscoCont", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public byte? LxTipoObsFiscoCont
        {
            get { return this._LxTipoObsFiscoCont; }
            set
            {
                // The same guard and sequence as every other setter in this file: an equal value
                // returns at once, and a different one is validated, announced, stored and
                // announced again.
                if ((this._LxTipoObsFiscoCont != value))
                {
                    this.ValidateProperty("LxTipoObsFiscoCont", value);
                    this.RaiseDataMemberChanging("LxTipoObsFiscoCont");
                    this._LxTipoObsFiscoCont = value;
                    this.RaiseDataMemberChanged("LxTipoObsFiscoCont");
                }
            }
        }
    }

}
