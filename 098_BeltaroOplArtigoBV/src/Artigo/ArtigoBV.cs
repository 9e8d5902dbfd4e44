/*
 * Holds plain lookup records that carry code, description, label and id values for several
 * entities, with no logic beyond property access. Each class keeps its values in private backing
 * fields behind public properties, and every setter just stores the new value. The attributes
 * carry all the meaning: DataContract and Serializable drive serialization, StringLength and Key
 * feed DataAnnotations validation and key discovery, and Display controls captions and column
 * order. The FunctionalPoint strings tie each class to an entity name and each property to a
 * filter key. No state is shared between classes and no call order is required.
 */
using System.Runtime.Serialization;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    #region LookUp Objects

    /// <summary>
    /// IsReference=false makes DataContractSerializer write each instance inline without id/ref
    /// markers, so one instance referenced twice is written twice. Serializable lets runtime
    /// formatters copy the private fields by their names. The FunctionalPoint text packs Key[value]
    /// pairs, here giving zero Height and Width and the entity name LCF_ORIGEM_MERCADORIA.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LCF_ORIGEM_MERCADORIA];DisplayName[Look Up LCF_ORIGEM_MERCADORIA];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
    public class LookUpLcfOrigemMercadoria
    {
        /// <summary>
        /// A nullable byte holds 0 to 255 or null, and stays null until set. An int assigned
        /// through an explicit cast wraps in an unchecked context, for example (byte)300 stores 44,
        /// so out-of-range ids must be rejected before they reach this property.
        /// </summary>
        private byte? _IdOrigemMercadoria;
        /// <summary>
        /// Of the key properties in this file, only this one sets AutoGenerateField=false, so a
        /// generated form or grid leaves this id out while the other lookups show theirs. It is
        /// mapped as an XmlElement, and XmlSerializer cannot write a nullable value type as an XML
        /// attribute, so switching it to XmlAttribute would make serializer construction fail.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Origem Mercadoria", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public byte? IdOrigemMercadoria
        {
            get
            {
                return this._IdOrigemMercadoria;
            }

            set
            {
                // The lifted != on byte? treats null against null as equal and null against 5 as
                // different. No event or side effect follows the comparison, so the result is the
                // same as an unconditional assignment.
                if ((this._IdOrigemMercadoria != value))
                {
                    this._IdOrigemMercadoria = value;
                }
            }
        }

        /// <summary>
        /// Starts as null. StringLength(5) is checked only when a DataAnnotations validator runs,
        /// so a seven-character code is stored as given and is reported only at validation.
        /// </summary>
        private string _CodOrigemMercadoria;

        /// <summary>
        /// XmlAttribute writes the value as an attribute of the record's element rather than as a
        /// child element. Without a DataMember Name, the contract member name is the property name,
        /// so renaming the property changes the serialized form.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Origem da Mercadoria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
        public string CodOrigemMercadoria
        {
            get
            {
                return this._CodOrigemMercadoria;
            }

            set
            {
                // String != compares by value, ordinal and case-sensitive, so "AB" and "ab" count
                // as different and the field is overwritten, while two separate "AB" instances
                // count as equal.
                if ((this._CodOrigemMercadoria != value))
                {
                    this._CodOrigemMercadoria = value;
                }
            }
        }

        /// <summary>
        /// The description allows up to 60 characters, twelve times the 5 allowed for the code
        /// above.
        /// </summary>
        private string _DescOrigemMercadoria;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Origem da Mercadoria", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
        public string DescOrigemMercadoria
        {
            get
            {
                return this._DescOrigemMercadoria;
            }

            set
            {
                if ((this._DescOrigemMercadoria != value))
                {
                    this._DescOrigemMercadoria = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. DataContractSerializer does not
        /// run constructors when it deserializes, so field initialization added here would not
        /// happen on that path.
        /// </summary>
        public LookUpLcfOrigemMercadoria()
        {
        }

        #endregion
    }

    /// <summary>
    /// This class and the four numbered variant classes below all name PRD_ARTIGO_VARIANTE_VALOR as
    /// their entity. They differ only in their property names, so their serialized forms are
    /// distinct even where their filter keys are identical.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_ARTIGO_VARIANTE_VALOR];DisplayName[Look Up PRD_ARTIGO_VARIANTE_VALOR];Height[0];Width[0];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]")]
    public class LookUpPrdArtigoVarianteValorHorizontal
    {
        /// <summary>
        /// Null until assigned. An int? takes any 32-bit id, unlike the byte? key of the origin
        /// lookup.
        /// </summary>
        private int? _IdPrdVarianteValorHorizontal;
        /// <summary>
        /// The filter key ID_PRD_VARIANTE_VALOR is the same one used by the id of every numbered
        /// variant class. Only this id's caption, "Id Prd Variante Valor", carries no numeric
        /// suffix.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]")]
        public int? IdPrdVarianteValorHorizontal
        {
            get
            {
                return this._IdPrdVarianteValorHorizontal;
            }

            set
            {
                if ((this._IdPrdVarianteValorHorizontal != value))
                {
                    this._IdPrdVarianteValorHorizontal = value;
                }
            }
        }

        /// <summary>
        /// This is the only non-key value this lookup carries, with no code or description
        /// alongside it.
        /// </summary>
        private string _LabelHorizontal;

        /// <summary>
        /// This label and Label1, Label2, Label3, Label4 and Labe3 all point at
        /// PRD_ARTIGO_VARIANTE_VALOR.LABEL, so a change to that column's length affects all six
        /// StringLength(60) limits.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label Horizontal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string LabelHorizontal
        {
            get
            {
                return this._LabelHorizontal;
            }

            set
            {
                // The check only skips storing an equal string, and a null assignment over a
                // non-null value still goes through.
                if ((this._LabelHorizontal != value))
                {
                    this._LabelHorizontal = value;
                }
            }
        }


        #region Constructors

        /// <summary>
        /// This constructor leaves both fields null, so a record built here and serialized at once
        /// has no id and no label.
        /// </summary>
        public LookUpPrdArtigoVarianteValorHorizontal()
        {
        }

        #endregion
    }

    /// <summary>
    /// Of the variant lookups, only this one carries an attribute code (CodAtributo1) in addition
    /// to the descriptions and the label.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_ARTIGO_VARIANTE_VALOR];DisplayName[Look Up PRD_ARTIGO_VARIANTE_VALOR];Height[0];Width[0];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]")]
    public class LookUpPrdArtigoVarianteValor1
    {
        /// <summary>
        /// Held separately per class, so the same id stored in the Horizontal and Valor1 lookups
        /// lives in two unrelated fields.
        /// </summary>
        private int? _IdPrdVarianteValor1;
        /// <summary>
        /// Order 0 keeps the id first. Its caption suffix "Valor1" matches the class, while the
        /// other captions below carry no suffix.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor1", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]")]
        public int? IdPrdVarianteValor1
        {
            get
            {
                return this._IdPrdVarianteValor1;
            }

            set
            {
                if ((this._IdPrdVarianteValor1 != value))
                {
                    this._IdPrdVarianteValor1 = value;
                }
            }
        }

        /// <summary>
        /// The code is limited to 10 characters.
        /// </summary>
        private string _CodAtributo1;

        /// <summary>
        /// Its filter key has three dotted segments,
        /// PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO, reaching one level further than the
        /// two-segment keys used for the id and the label.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cod Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO]")]
        public string CodAtributo1
        {
            get
            {
                return this._CodAtributo1;
            }

            set
            {
                if ((this._CodAtributo1 != value))
                {
                    this._CodAtributo1 = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters, the same length allowed for the short form below.
        /// </summary>
        private string _DescAtributo1;

        /// <summary>
        /// The caption "Desc Atributo" has no suffix even though the property name ends in 1, so
        /// generated UIs show the same caption as the Valor2–4 descriptions.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        public string DescAtributo1
        {
            get
            {
                return this._DescAtributo1;
            }

            set
            {
                if ((this._DescAtributo1 != value))
                {
                    this._DescAtributo1 = value;
                }
            }
        }

        /// <summary>
        /// The short form is limited to 60 characters, the same as the full description, so
        /// StringLength does not make it any shorter.
        /// </summary>
        private string _DescAtributoResumido1;

        /// <summary>
        /// Order 3 places the short description between the full description (2) and the label (4).
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo Resumido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        public string DescAtributoResumido1
        {
            get
            {
                return this._DescAtributoResumido1;
            }

            set
            {
                if ((this._DescAtributoResumido1 != value))
                {
                    this._DescAtributoResumido1 = value;
                }
            }
        }

        /// <summary>
        /// This backing field is kept separate from the labels of the other classes even though
        /// they all map to the same column.
        /// </summary>
        private string _Label1;

        /// <summary>
        /// Order 4 makes the label the last of this record's five fields in generated UIs.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string Label1
        {
            get
            {
                return this._Label1;
            }

            set
            {
                if ((this._Label1 != value))
                {
                    this._Label1 = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// This constructor sets nothing, so all five members start null until a serializer or
        /// caller fills them.
        /// </summary>
        public LookUpPrdArtigoVarianteValor1()
        {
        }

        #endregion
    }

    /// <summary>
    /// This lookup has the same shape as Valor1 without the attribute code. Its description members
    /// drop the numeric suffix and only the id and label keep it.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_ARTIGO_VARIANTE_VALOR];DisplayName[Look Up PRD_ARTIGO_VARIANTE_VALOR];Height[0];Width[0];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]")]
    public class LookUpPrdArtigoVarianteValor2
    {
        /// <summary>
        /// The filter key matches the other variant ids, and only the property and field names tell
        /// the slots apart.
        /// </summary>
        private int? _IdPrdVarianteValor2;
        /// <summary>
        /// It is Order 0 and the entity key, shown because AutoGenerateField is true.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor2", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]")]
        public int? IdPrdVarianteValor2
        {
            get
            {
                return this._IdPrdVarianteValor2;
            }

            set
            {
                if ((this._IdPrdVarianteValor2 != value))
                {
                    this._IdPrdVarianteValor2 = value;
                }
            }
        }

        /// <summary>
        /// It uses the unsuffixed name _DescAtributo, the same name used in Valor3 and Valor4. Each
        /// class still has its own field.
        /// </summary>
        private string _DescAtributo;

        /// <summary>
        /// The contract member is named DescAtributo, the same name as the matching member in
        /// Valor3 and Valor4.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }

            set
            {
                if ((this._DescAtributo != value))
                {
                    this._DescAtributo = value;
                }
            }
        }

        /// <summary>
        /// This short description field shares its name with its counterparts in Valor3 and Valor4,
        /// with the same 60-character limit.
        /// </summary>
        private string _DescAtributoResumido;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo Resumido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }

            set
            {
                if ((this._DescAtributoResumido != value))
                {
                    this._DescAtributoResumido = value;
                }
            }
        }

        /// <summary>
        /// The label is the only member besides the id that carries this class's number.
        /// </summary>
        private string _Label2;

        /// <summary>
        /// Order 3 here, not 4 as in Valor1, because this class has no attribute code.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label2", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string Label2
        {
            get
            {
                return this._Label2;
            }

            set
            {
                if ((this._Label2 != value))
                {
                    this._Label2 = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// All four fields start null, and the setters accept any value, including null,
        /// afterwards.
        /// </summary>
        public LookUpPrdArtigoVarianteValor2()
        {
        }

        #endregion
    }

    /// <summary>
    /// This lookup repeats the Valor2 layout with suffix 3 and adds a fifth property, Labe3, next
    /// to Label3.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_ARTIGO_VARIANTE_VALOR];DisplayName[Look Up PRD_ARTIGO_VARIANTE_VALOR];Height[0];Width[0];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]")]
    public class LookUpPrdArtigoVarianteValor3
    {
        /// <summary>
        /// This field is the Key for the class.
        /// </summary>
        private int? _IdPrdVarianteValor3;
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor3", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]")]
        public int? IdPrdVarianteValor3
        {
            get
            {
                return this._IdPrdVarianteValor3;
            }

            set
            {
                if ((this._IdPrdVarianteValor3 != value))
                {
                    this._IdPrdVarianteValor3 = value;
                }
            }
        }

        /// <summary>
        /// Same 60-character limit and unsuffixed name as in Valor2.
        /// </summary>
        private string _DescAtributo;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }

            set
            {
                if ((this._DescAtributo != value))
                {
                    this._DescAtributo = value;
                }
            }
        }

        /// <summary>
        /// The short description mirrors the Valor2 member.
        /// </summary>
        private string _DescAtributoResumido;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo Resumido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }

            set
            {
                if ((this._DescAtributoResumido != value))
                {
                    this._DescAtributoResumido = value;
                }
            }
        }

        /// <summary>
        /// This is storage for Label3 only, and nothing copies it into _Labe3 or back.
        /// </summary>
        private string _Label3;

        /// <summary>
        /// Order 3, with the caption "Label3".
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label3", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string Label3
        {
            get
            {
                return this._Label3;
            }

            set
            {
                if ((this._Label3 != value))
                {
                    this._Label3 = value;
                }
            }
        }

        /// <summary>
        /// This field is separate from _Label3, so setting Labe3 leaves Label3 unchanged and each
        /// is serialized under its own member name.
        /// </summary>
        private string _Labe3;

        /// <summary>
        /// It carries the same caption "Label3" and the same FilterDataKey
        /// PRD_ARTIGO_VARIANTE_VALOR.LABEL as Label3 but with Order 4. A generated UI therefore
        /// shows two columns with one caption, ordered 3 then 4.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label3", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string Labe3
        {
            get
            {
                return this._Labe3;
            }

            set
            {
                // The equality guard here works on _Labe3 only, and comparing against Label3 plays
                // no part.
                if ((this._Labe3 != value))
                {
                    this._Labe3 = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// This constructor leaves all five fields null, Labe3 included.
        /// </summary>
        public LookUpPrdArtigoVarianteValor3()
        {
        }

        #endregion
    }

    /// <summary>
    /// This lookup has the same four-member layout as Valor2, with suffix 4 on the id and the
    /// label.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_ARTIGO_VARIANTE_VALOR];DisplayName[Look Up PRD_ARTIGO_VARIANTE_VALOR];Height[0];Width[0];EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]")]
    public class LookUpPrdArtigoVarianteValor4
    {
        /// <summary>
        /// It holds null until assigned. The filter key is the one shared by every variant id in
        /// this file.
        /// </summary>
        private int? _IdPrdVarianteValor4;
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Variante Valor4", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]")]
        public int? IdPrdVarianteValor4
        {
            get
            {
                return this._IdPrdVarianteValor4;
            }

            set
            {
                if ((this._IdPrdVarianteValor4 != value))
                {
                    this._IdPrdVarianteValor4 = value;
                }
            }
        }

        /// <summary>
        /// This description field shares its unsuffixed name with Valor2 and Valor3.
        /// </summary>
        private string _DescAtributo;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        public string DescAtributo
        {
            get
            {
                return this._DescAtributo;
            }

            set
            {
                if ((this._DescAtributo != value))
                {
                    this._DescAtributo = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters, the same limit as the full description.
        /// </summary>
        private string _DescAtributoResumido;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Atributo Resumido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
        public string DescAtributoResumido
        {
            get
            {
                return this._DescAtributoResumido;
            }

            set
            {
                if ((this._DescAtributoResumido != value))
                {
                    this._DescAtributoResumido = value;
                }
            }
        }

        /// <summary>
        /// This label takes Order 3, matching Valor2 and Valor3, so generated UIs lay these three
        /// lookups out the same way.
        /// </summary>
        private string _Label4;

        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Label4", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]")]
        public string Label4
        {
            get
            {
                return this._Label4;
            }

            set
            {
                if ((this._Label4 != value))
                {
                    this._Label4 = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// This constructor sets nothing, and deserializers fill the fields.
        /// </summary>
        public LookUpPrdArtigoVarianteValor4()
        {
        }

        #endregion
    }


    /// <summary>
    /// This lookup has no Key-marked member, unlike every other class here, so key discovery
    /// through DataAnnotations finds none. Its ClassDescription is empty and its DisplayName is the
    /// class name.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[];DisplayName[LookUpPrdSkuProduto];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// The SKU code is limited to 25 characters and stays null until set.
        /// </summary>
        private string _CodSku;

        /// <summary>
        /// It is the first field in Display order. Because it is not a Key, uniqueness of the code
        /// is not expressed by any attribute on this class.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cod Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }

            set
            {
                if ((this._CodSku != value))
                {
                    this._CodSku = value;
                }
            }
        }

        /// <summary>
        /// The 120-character limit is the largest StringLength in this file, twice the 60 used for
        /// the other descriptions.
        /// </summary>
        private string _DescSku;

        /// <summary>
        /// Order 1 puts the description after the code, and it is written as an XML attribute like
        /// the code.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Sku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }

            set
            {
                if ((this._DescSku != value))
                {
                    this._DescSku = value;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor, and it leaves both code and
        /// description null.
        /// </summary>
        public LookUpPrdSkuProduto()
        {
        }

        #endregion
    }

    #endregion
}
