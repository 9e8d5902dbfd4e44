// Properties of the size-grid view PrdGrade over the fields that PrdGradeView.cs declares (the first commit's pieces carry
// the fields but not these properties, which the ArtigoDomainService queries fill and filter): one flag per size position.
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class PrdGrade {
        /// <summary>
        /// An optional integer, unlike every flag after it: as Nullable&lt;int&gt; it can hold
        /// null, which EmitDefaultValue=true still writes to data contract output as a nil element
        /// instead of dropping the member. Its FunctionalPoint string marks it IsNull[true] and a
        /// NumericTextBox, which matches that nullable type.
        /// </summary>
        [DataMember(Name = "IdPrdVarianteValorHorizontal", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Variante Valor Horizontal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];ObjectClass[NumericTextBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public Nullable<int> IdPrdVarianteValorHorizontal {
            // The getter returns the stored value as it is, null included, with no validation or
            // notification, so reading it changes nothing.
            get { return this._IdPrdVarianteValorHorizontal; }
            set {
                // The lifted != on Nullable<int> treats two nulls as equal and null against any
                // number as different. Example: stored null, new 0, so the test is true and 0 is
                // stored and announced; stored 7, new 7, so it is false and nothing runs; stored
                // 7, new null, so it is true and the field is cleared.
                if ((this._IdPrdVarianteValorHorizontal != value)) {
                    // ValidateProperty sees the incoming value before anything is announced or
                    // written; if it throws, the exception leaves the setter before the changing
                    // notice and the assignment, so the old value stays.
                    this.ValidateProperty("IdPrdVarianteValorHorizontal", value);
                    // Changing goes out while the field still holds the old value, so a listener
                    // that needs the previous number, for example to undo, must read it here; by
                    // the time Changed is raised the field has been overwritten.
                    this.RaiseDataMemberChanging("IdPrdVarianteValorHorizontal");
                    // This assignment is the only write in the setter; code that sets the backing
                    // field directly skips the guard, the validation and both notifications.
                    this._IdPrdVarianteValorHorizontal = value;
                    // Changed is raised after the write, so a handler that reads
                    // IdPrdVarianteValorHorizontal gets the new value, and the setter returns only
                    // after this call returns.
                    this.RaiseDataMemberChanged("IdPrdVarianteValorHorizontal");
                }
            }
        }
        /// <summary>
        /// Tam01 opens a run of fifty bool flags, Tam01 through Tam50, each with the same
        /// attributes and the same guarded setter. As a plain bool it has no empty state: a field
        /// that is never assigned reads false, and the FunctionalPoint entries IsNull[false] and
        /// CheckBox agree with that.
        /// </summary>
        [DataMember(Name = "Tam01", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam01", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam01 {
            get { return this._Tam01; }
            set {
                // With a bool only two transitions pass this test, false to true and true to
                // false. Assigning true to Tam01 while it is already true runs no validation and
                // raises neither notification.
                if ((this._Tam01 != value)) {
                    this.ValidateProperty("Tam01", value);
                    this.RaiseDataMemberChanging("Tam01");
                    this._Tam01 = value;
                    this.RaiseDataMemberChanged("Tam01");
                }
            }
        }
        /// <summary>
        /// Because EmitDefaultValue=true, a false Tam02 is still written in data contract output
        /// rather than left out, so a reader of the message gets an explicit value for this
        /// position even when it is unchecked.
        /// </summary>
        [DataMember(Name = "Tam02", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam02", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam02 {
            get { return this._Tam02; }
            set {
                // Trace for Tam02: stored false, assigned true; the test passes,
                // ValidateProperty("Tam02", true) runs, Changing is raised, true is stored,
                // Changed is raised. A second assignment of true stops at this test.
                if ((this._Tam02 != value)) {
                    this.ValidateProperty("Tam02", value);
                    this.RaiseDataMemberChanging("Tam02");
                    this._Tam02 = value;
                    this.RaiseDataMemberChanged("Tam02");
                }
            }
        }
        /// <summary>
        /// The DataMember on Tam03 has no IsRequired, so a data contract payload without it
        /// deserializes without error and leaves the flag at its default of false.
        /// </summary>
        [DataMember(Name = "Tam03", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam03", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam03 {
            get { return this._Tam03; }
            set {
                // The data contract serializer sets data members through their setters, so reading
                // a payload where Tam03 is true into a new object passes this test and runs
                // validation and both notifications, while a false from the payload matches the
                // zeroed field and does nothing.
                if ((this._Tam03 != value)) {
                    this.ValidateProperty("Tam03", value);
                    this.RaiseDataMemberChanging("Tam03");
                    this._Tam03 = value;
                    this.RaiseDataMemberChanged("Tam03");
                }
            }
        }
        /// <summary>
        /// The literal "Tam04" passed to ValidateProperty and to both Raise calls is how this
        /// member is named to validation and to listeners; if the property is renamed, these
        /// strings and the DataMember Name do not follow on their own.
        /// </summary>
        [DataMember(Name = "Tam04", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam04", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam04 {
            get { return this._Tam04; }
            set {
                if ((this._Tam04 != value)) {
                    // Validation has already run by this point, so a value for Tam04 that makes
                    // ValidateProperty throw is never announced to Changing listeners.
                    this.ValidateProperty("Tam04", value);
                    this.RaiseDataMemberChanging("Tam04");
                    this._Tam04 = value;
                    this.RaiseDataMemberChanged("Tam04");
                }
            }
        }
        /// <summary>
        /// XmlAttributeAttribute makes XmlSerializer write Tam05 as an attribute on the element,
        /// such as Tam05="false", instead of a child element; the data contract output and the XML
        /// output carry the same flag in two different shapes.
        /// </summary>
        [DataMember(Name = "Tam05", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam05", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam05 {
            get { return this._Tam05; }
            set {
                // Toggle trace: Tam05 true, assigned false; the values differ, so the full
                // sequence runs and listeners see a change from true to false.
                if ((this._Tam05 != value)) {
                    this.ValidateProperty("Tam05", value);
                    this.RaiseDataMemberChanging("Tam05");
                    this._Tam05 = value;
                    this.RaiseDataMemberChanged("Tam05");
                }
            }
        }
        /// <summary>
        /// The Display attribute gives Tam06 a label equal to its property name and
        /// AutoGenerateField=true; its Order of 1 is the same as that of every other property in
        /// this file, so this attribute does not rank the fifty flags against each other.
        /// </summary>
        [DataMember(Name = "Tam06", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam06", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam06 {
            get { return this._Tam06; }
            set {
                // The guard makes a repeated assignment of the same value cheap: setting all fifty
                // flags to false when they are already false costs fifty comparisons and nothing
                // else.
                if ((this._Tam06 != value)) {
                    this.ValidateProperty("Tam06", value);
                    this.RaiseDataMemberChanging("Tam06");
                    this._Tam06 = value;
                    this.RaiseDataMemberChanged("Tam06");
                }
            }
        }
        /// <summary>
        /// Tam07's FunctionalPoint string is a list of Key[value] entries separated by semicolons;
        /// here Precision[1:0] and IsNull[false] describe a single value that is never null, which
        /// a bool always supplies.
        /// </summary>
        [DataMember(Name = "Tam07", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam07", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam07 {
            get { return this._Tam07; }
            set {
                // Changed is raised after the write, so if a handler for Tam07 assigns the same
                // value again, this test is false and the setter does not run its sequence a
                // second time.
                if ((this._Tam07 != value)) {
                    this.ValidateProperty("Tam07", value);
                    this.RaiseDataMemberChanging("Tam07");
                    this._Tam07 = value;
                    this.RaiseDataMemberChanged("Tam07");
                }
            }
        }
        /// <summary>
        /// Reading Tam08 returns the field directly; it performs no validation and raises nothing,
        /// so a loop that only reads the flags leaves the object and its listeners untouched.
        /// </summary>
        [DataMember(Name = "Tam08", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam08", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam08 {
            get { return this._Tam08; }
            set {
                if ((this._Tam08 != value)) {
                    this.ValidateProperty("Tam08", value);
                    this.RaiseDataMemberChanging("Tam08");
                    // The field is written between the two notifications; moving this line above
                    // RaiseDataMemberChanging would let Changing listeners see the new value of
                    // Tam08 instead of the old one.
                    this._Tam08 = value;
                    this.RaiseDataMemberChanged("Tam08");
                }
            }
        }
        /// <summary>
        /// Editable(true) tells frameworks that read DataAnnotations that Tam09 may be edited; the
        /// setter has no read-only check of its own, so any code holding the object can assign it.
        /// </summary>
        [DataMember(Name = "Tam09", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam09", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam09 {
            get { return this._Tam09; }
            set {
                // Trace for an unchecked position: Tam09 false, assigned false; the test fails and
                // no Changing or Changed call is made for Tam09.
                if ((this._Tam09 != value)) {
                    this.ValidateProperty("Tam09", value);
                    this.RaiseDataMemberChanging("Tam09");
                    this._Tam09 = value;
                    this.RaiseDataMemberChanged("Tam09");
                }
            }
        }
        /// <summary>
        /// Tam10 is independent of its neighbours: no setter in this file reads or adjusts another
        /// flag or IdPrdVarianteValorHorizontal, so any combination of the fifty values can be
        /// stored.
        /// </summary>
        [DataMember(Name = "Tam10", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam10", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam10 {
            get { return this._Tam10; }
            set {
                if ((this._Tam10 != value)) {
                    // ValidateProperty receives the member name and the proposed value together,
                    // before the field holds it, so a check on Tam10 compares against the new
                    // value while the property still returns the old one.
                    this.ValidateProperty("Tam10", value);
                    this.RaiseDataMemberChanging("Tam10");
                    this._Tam10 = value;
                    this.RaiseDataMemberChanged("Tam10");
                }
            }
        }
        /// <summary>
        /// Counting checked positions means reading each flag in turn, because the class exposes
        /// them as separate properties rather than a collection. Example: Tam01, Tam02 and Tam11
        /// true and all others false gives three.
        /// </summary>
        [DataMember(Name = "Tam11", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam11", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam11 {
            get { return this._Tam11; }
            set {
                // A false-to-true change on Tam11 produces exactly one Changing and one Changed
                // call, both carrying the name Tam11.
                if ((this._Tam11 != value)) {
                    this.ValidateProperty("Tam11", value);
                    this.RaiseDataMemberChanging("Tam11");
                    this._Tam11 = value;
                    this.RaiseDataMemberChanged("Tam11");
                }
            }
        }
        /// <summary>
        /// Assigning several flags in a row raises their notifications in the order of assignment;
        /// setting Tam12 and then Tam13 gives Changing and Changed for Tam12 before any for Tam13.
        /// </summary>
        [DataMember(Name = "Tam12", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam12", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam12 {
            get { return this._Tam12; }
            set {
                if ((this._Tam12 != value)) {
                    // If ValidateProperty throws for Tam12, this assignment never happens and the
                    // exception reaches the caller, so a bulk update that stops here leaves the
                    // flags assigned before it changed and those after it untouched.
                    this.ValidateProperty("Tam12", value);
                    this.RaiseDataMemberChanging("Tam12");
                    this._Tam12 = value;
                    this.RaiseDataMemberChanged("Tam12");
                }
            }
        }
        /// <summary>
        /// Like the other flags, Tam13 is not marked IsRequired in its data contract; a missing
        /// Tam13 and an explicit false end up as the same stored value and cannot be told apart
        /// afterwards.
        /// </summary>
        [DataMember(Name = "Tam13", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam13", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam13 {
            get { return this._Tam13; }
            set {
                // The bool != operator has no null case, so unlike the nullable integer at the top
                // of the file there is no third state for this test to handle.
                if ((this._Tam13 != value)) {
                    this.ValidateProperty("Tam13", value);
                    this.RaiseDataMemberChanging("Tam13");
                    this._Tam13 = value;
                    this.RaiseDataMemberChanged("Tam13");
                }
            }
        }
        /// <summary>
        /// Copying a grid from another PrdGrade through these properties raises events only where
        /// values differ. Example: source Tam14 true, target Tam14 false gives one change; where
        /// both are false nothing is raised.
        /// </summary>
        [DataMember(Name = "Tam14", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam14", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam14 {
            get { return this._Tam14; }
            set {
                if ((this._Tam14 != value)) {
                    this.ValidateProperty("Tam14", value);
                    this.RaiseDataMemberChanging("Tam14");
                    this._Tam14 = value;
                    this.RaiseDataMemberChanged("Tam14");
                }
            }
        }
        /// <summary>
        /// Tam15 carries both DataMember and XmlAttributeAttribute, so it travels through the data
        /// contract serializer and through XmlSerializer alike, each using the name Tam15.
        /// </summary>
        [DataMember(Name = "Tam15", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam15", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam15 {
            get { return this._Tam15; }
            set {
                // Each assignment compares against the current field, not against the value the
                // object was loaded with, so setting Tam15 true and then back to false produces
                // two full change sequences.
                if ((this._Tam15 != value)) {
                    this.ValidateProperty("Tam15", value);
                    this.RaiseDataMemberChanging("Tam15");
                    this._Tam15 = value;
                    this.RaiseDataMemberChanged("Tam15");
                }
            }
        }
        /// <summary>
        /// The property name and the DataMember Name are both Tam16; changing the string in one
        /// place but not the other changes the contract member independently of the C# member.
        /// </summary>
        [DataMember(Name = "Tam16", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam16", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam16 {
            get { return this._Tam16; }
            set {
                if ((this._Tam16 != value)) {
                    this.ValidateProperty("Tam16", value);
                    this.RaiseDataMemberChanging("Tam16");
                    this._Tam16 = value;
                    this.RaiseDataMemberChanged("Tam16");
                }
            }
        }
        /// <summary>
        /// A listener that must know the old value of Tam17 has it only during Changing; since this
        /// is a bool, the old value is always the opposite of the new one once the setter gets past
        /// its guard.
        /// </summary>
        [DataMember(Name = "Tam17", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam17", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam17 {
            get { return this._Tam17; }
            set {
                if ((this._Tam17 != value)) {
                    this.ValidateProperty("Tam17", value);
                    this.RaiseDataMemberChanging("Tam17");
                    this._Tam17 = value;
                    this.RaiseDataMemberChanged("Tam17");
                }
            }
        }
        /// <summary>
        /// Tam18 is shown in generated screens with the label Tam18 and, per its FunctionalPoint
        /// string, as a check box; both come from literals here, not from the property name.
        /// </summary>
        [DataMember(Name = "Tam18", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam18", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam18 {
            get { return this._Tam18; }
            set {
                // Trace: Tam18 false, assigned true; one ValidateProperty call with true, then
                // Changing, the write and Changed, in that order.
                if ((this._Tam18 != value)) {
                    this.ValidateProperty("Tam18", value);
                    this.RaiseDataMemberChanging("Tam18");
                    this._Tam18 = value;
                    this.RaiseDataMemberChanged("Tam18");
                }
            }
        }
        /// <summary>
        /// Resetting the grid to all unchecked means assigning false to each flag, Tam01 through
        /// Tam50; flags already false cost one comparison each and raise nothing.
        /// </summary>
        [DataMember(Name = "Tam19", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam19", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam19 {
            get { return this._Tam19; }
            set {
                if ((this._Tam19 != value)) {
                    this.ValidateProperty("Tam19", value);
                    this.RaiseDataMemberChanging("Tam19");
                    this._Tam19 = value;
                    this.RaiseDataMemberChanged("Tam19");
                }
            }
        }
        /// <summary>
        /// When XmlSerializer reads Tam20 back, the attribute text is turned into a bool and passed
        /// through this setter, so a true arriving on a false flag takes the full change path.
        /// </summary>
        [DataMember(Name = "Tam20", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam20", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam20 {
            get { return this._Tam20; }
            set {
                // Because the guard runs first, reading a message in which Tam20 equals the value
                // already stored leaves its listeners unaware that the member was present in the
                // message.
                if ((this._Tam20 != value)) {
                    this.ValidateProperty("Tam20", value);
                    this.RaiseDataMemberChanging("Tam20");
                    this._Tam20 = value;
                    this.RaiseDataMemberChanged("Tam20");
                }
            }
        }
        /// <summary>
        /// Tam21's FunctionalPoint gives Precision[1:0] where the integer at the top has
        /// Precision[12:0]; for a bool the precision entry does not limit the value, which can only
        /// be true or false.
        /// </summary>
        [DataMember(Name = "Tam21", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam21", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam21 {
            get { return this._Tam21; }
            set {
                if ((this._Tam21 != value)) {
                    this.ValidateProperty("Tam21", value);
                    this.RaiseDataMemberChanging("Tam21");
                    this._Tam21 = value;
                    this.RaiseDataMemberChanged("Tam21");
                }
            }
        }
        /// <summary>
        /// Trace: Tam22 true, assigned true; the test is false, ValidateProperty is not called, no
        /// events are raised and the field stays true.
        /// </summary>
        [DataMember(Name = "Tam22", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam22", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam22 {
            get { return this._Tam22; }
            set {
                if ((this._Tam22 != value)) {
                    this.ValidateProperty("Tam22", value);
                    this.RaiseDataMemberChanging("Tam22");
                    this._Tam22 = value;
                    this.RaiseDataMemberChanged("Tam22");
                }
            }
        }
        /// <summary>
        /// Tam23 has no DefaultValue attribute and no custom setter logic beyond the guard, so the
        /// value written by either serializer is whatever the property returns at that moment.
        /// </summary>
        [DataMember(Name = "Tam23", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam23", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam23 {
            get { return this._Tam23; }
            set {
                // The test compares with the field, not with a value cached elsewhere, so a direct
                // write to _Tam23 makes the next assignment of that same value a no-op here.
                if ((this._Tam23 != value)) {
                    this.ValidateProperty("Tam23", value);
                    this.RaiseDataMemberChanging("Tam23");
                    this._Tam23 = value;
                    this.RaiseDataMemberChanged("Tam23");
                }
            }
        }
        /// <summary>
        /// Tam24, like every flag, is declared XmlAttribute rather than XmlElement, so the fifty
        /// flags sit side by side on one element in XML output.
        /// </summary>
        [DataMember(Name = "Tam24", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam24", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam24 {
            get { return this._Tam24; }
            set {
                if ((this._Tam24 != value)) {
                    this.ValidateProperty("Tam24", value);
                    this.RaiseDataMemberChanging("Tam24");
                    this._Tam24 = value;
                    this.RaiseDataMemberChanged("Tam24");
                }
            }
        }
        /// <summary>
        /// Trace for Tam25 across two assignments: false to true runs the full sequence; true to
        /// true right after does nothing; true to false runs it again.
        /// </summary>
        [DataMember(Name = "Tam25", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam25", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam25 {
            get { return this._Tam25; }
            set {
                if ((this._Tam25 != value)) {
                    this.ValidateProperty("Tam25", value);
                    this.RaiseDataMemberChanging("Tam25");
                    this._Tam25 = value;
                    this.RaiseDataMemberChanged("Tam25");
                }
            }
        }
        /// <summary>
        /// Tam26 is public and settable, so binding code, serializers and domain code all reach the
        /// field through this one setter and share its validation and notifications.
        /// </summary>
        [DataMember(Name = "Tam26", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam26", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam26 {
            get { return this._Tam26; }
            set {
                if ((this._Tam26 != value)) {
                    this.ValidateProperty("Tam26", value);
                    this.RaiseDataMemberChanging("Tam26");
                    this._Tam26 = value;
                    this.RaiseDataMemberChanged("Tam26");
                }
            }
        }
        /// <summary>
        /// Each flag raises notifications for its own name only; a listener interested in any
        /// change to the grid has to handle the names Tam01 through Tam50 and
        /// IdPrdVarianteValorHorizontal.
        /// </summary>
        [DataMember(Name = "Tam27", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam27", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam27 {
            get { return this._Tam27; }
            set {
                if ((this._Tam27 != value)) {
                    this.ValidateProperty("Tam27", value);
                    this.RaiseDataMemberChanging("Tam27");
                    this._Tam27 = value;
                    this.RaiseDataMemberChanged("Tam27");
                }
            }
        }
        /// <summary>
        /// Setting Tam28 inside a Changed handler for another flag runs its own full sequence
        /// before that handler returns, so notifications for Tam28 arrive nested inside the other
        /// flag's Changed call.
        /// </summary>
        [DataMember(Name = "Tam28", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam28", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam28 {
            get { return this._Tam28; }
            set {
                if ((this._Tam28 != value)) {
                    this.ValidateProperty("Tam28", value);
                    this.RaiseDataMemberChanging("Tam28");
                    this._Tam28 = value;
                    this.RaiseDataMemberChanged("Tam28");
                }
            }
        }
        /// <summary>
        /// Trace: Tam29 false and ValidateProperty throws for true; the caller sees the exception,
        /// no Changing is raised and Tam29 still reads false.
        /// </summary>
        [DataMember(Name = "Tam29", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam29", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam29 {
            get { return this._Tam29; }
            set {
                if ((this._Tam29 != value)) {
                    this.ValidateProperty("Tam29", value);
                    this.RaiseDataMemberChanging("Tam29");
                    this._Tam29 = value;
                    this.RaiseDataMemberChanged("Tam29");
                }
            }
        }
        /// <summary>
        /// Tam30 keeps Editable(true) like all fifty flags; none of them is marked read-only, so a
        /// screen generated from these attributes offers every position for editing.
        /// </summary>
        [DataMember(Name = "Tam30", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam30", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam30 {
            get { return this._Tam30; }
            set {
                if ((this._Tam30 != value)) {
                    this.ValidateProperty("Tam30", value);
                    this.RaiseDataMemberChanging("Tam30");
                    this._Tam30 = value;
                    this.RaiseDataMemberChanged("Tam30");
                }
            }
        }
        /// <summary>
        /// The guard keeps event handlers from running on assignments that change nothing; for
        /// Tam31 that means a handler runs at most once per actual flip.
        /// </summary>
        [DataMember(Name = "Tam31", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam31", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam31 {
            get { return this._Tam31; }
            set {
                if ((this._Tam31 != value)) {
                    this.ValidateProperty("Tam31", value);
                    this.RaiseDataMemberChanging("Tam31");
                    this._Tam31 = value;
                    this.RaiseDataMemberChanged("Tam31");
                }
            }
        }
        /// <summary>
        /// Tam32 is written in data contract output even when false, so fifty flags always add
        /// fifty members to each serialized grid record.
        /// </summary>
        [DataMember(Name = "Tam32", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam32", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam32 {
            get { return this._Tam32; }
            set {
                if ((this._Tam32 != value)) {
                    this.ValidateProperty("Tam32", value);
                    this.RaiseDataMemberChanging("Tam32");
                    this._Tam32 = value;
                    this.RaiseDataMemberChanged("Tam32");
                }
            }
        }
        /// <summary>
        /// A bool's default makes false the value of every position that was never assigned, so a
        /// record read from a source that omits Tam33 shows that position unchecked.
        /// </summary>
        [DataMember(Name = "Tam33", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam33", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam33 {
            get { return this._Tam33; }
            set {
                if ((this._Tam33 != value)) {
                    this.ValidateProperty("Tam33", value);
                    this.RaiseDataMemberChanging("Tam33");
                    this._Tam33 = value;
                    this.RaiseDataMemberChanged("Tam33");
                }
            }
        }
        /// <summary>
        /// Trace: Tam34 true, assigned false, then true again before any reader looks; listeners
        /// still receive two complete change sequences, since each assignment is handled on its
        /// own.
        /// </summary>
        [DataMember(Name = "Tam34", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam34", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam34 {
            get { return this._Tam34; }
            set {
                if ((this._Tam34 != value)) {
                    this.ValidateProperty("Tam34", value);
                    this.RaiseDataMemberChanging("Tam34");
                    this._Tam34 = value;
                    this.RaiseDataMemberChanged("Tam34");
                }
            }
        }
        /// <summary>
        /// The display metadata for Tam35 sets Description to an empty string and GroupName to an
        /// empty string, so the label is the only text this attribute supplies.
        /// </summary>
        [DataMember(Name = "Tam35", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam35", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam35 {
            get { return this._Tam35; }
            set {
                if ((this._Tam35 != value)) {
                    this.ValidateProperty("Tam35", value);
                    this.RaiseDataMemberChanging("Tam35");
                    this._Tam35 = value;
                    this.RaiseDataMemberChanged("Tam35");
                }
            }
        }
        /// <summary>
        /// Tam36 uses the same validation entry point as the integer at the top, ValidateProperty
        /// with a name and a value, so a rule for this member receives a bool.
        /// </summary>
        [DataMember(Name = "Tam36", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam36", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam36 {
            get { return this._Tam36; }
            set {
                if ((this._Tam36 != value)) {
                    this.ValidateProperty("Tam36", value);
                    this.RaiseDataMemberChanging("Tam36");
                    this._Tam36 = value;
                    this.RaiseDataMemberChanged("Tam36");
                }
            }
        }
        /// <summary>
        /// Renaming Tam37 requires changing the DataMember Name, the Display Name and the three
        /// string literals in the setter together, or the contract, the label and the notifications
        /// will carry different names.
        /// </summary>
        [DataMember(Name = "Tam37", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam37", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam37 {
            get { return this._Tam37; }
            set {
                if ((this._Tam37 != value)) {
                    this.ValidateProperty("Tam37", value);
                    this.RaiseDataMemberChanging("Tam37");
                    this._Tam37 = value;
                    this.RaiseDataMemberChanged("Tam37");
                }
            }
        }
        /// <summary>
        /// Trace for a checked row: Tam38 through Tam40 set to true on a fresh object gives three
        /// change sequences, one per flag, in assignment order.
        /// </summary>
        [DataMember(Name = "Tam38", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam38", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam38 {
            get { return this._Tam38; }
            set {
                if ((this._Tam38 != value)) {
                    this.ValidateProperty("Tam38", value);
                    this.RaiseDataMemberChanging("Tam38");
                    this._Tam38 = value;
                    this.RaiseDataMemberChanged("Tam38");
                }
            }
        }
        /// <summary>
        /// Tam39 holds no reference to other data, so changing it affects no object other than this
        /// one except through the listeners notified in its setter.
        /// </summary>
        [DataMember(Name = "Tam39", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam39", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam39 {
            get { return this._Tam39; }
            set {
                if ((this._Tam39 != value)) {
                    this.ValidateProperty("Tam39", value);
                    this.RaiseDataMemberChanging("Tam39");
                    this._Tam39 = value;
                    this.RaiseDataMemberChanged("Tam39");
                }
            }
        }
        /// <summary>
        /// Tam40's value is stored only in its backing field; nothing in this setter derives it
        /// from or copies it to another member.
        /// </summary>
        [DataMember(Name = "Tam40", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam40", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam40 {
            get { return this._Tam40; }
            set {
                if ((this._Tam40 != value)) {
                    this.ValidateProperty("Tam40", value);
                    this.RaiseDataMemberChanging("Tam40");
                    this._Tam40 = value;
                    this.RaiseDataMemberChanged("Tam40");
                }
            }
        }
        /// <summary>
        /// Trace: Tam41 and Tam42 both false; setting both to true gives two sequences, and setting
        /// Tam41 to false afterwards gives a third, with Tam42 left true.
        /// </summary>
        [DataMember(Name = "Tam41", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam41", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam41 {
            get { return this._Tam41; }
            set {
                if ((this._Tam41 != value)) {
                    this.ValidateProperty("Tam41", value);
                    this.RaiseDataMemberChanging("Tam41");
                    this._Tam41 = value;
                    this.RaiseDataMemberChanged("Tam41");
                }
            }
        }
        /// <summary>
        /// As with every flag, the label for Tam42 comes from the Display Name literal and the
        /// contract name from the DataMember Name literal; the two happen to match the property
        /// name here.
        /// </summary>
        [DataMember(Name = "Tam42", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam42", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam42 {
            get { return this._Tam42; }
            set {
                if ((this._Tam42 != value)) {
                    this.ValidateProperty("Tam42", value);
                    this.RaiseDataMemberChanging("Tam42");
                    this._Tam42 = value;
                    this.RaiseDataMemberChanged("Tam42");
                }
            }
        }
        /// <summary>
        /// Tam43 follows the same pattern with no extra rule: no range, no dependency and no
        /// default beyond the bool default of false.
        /// </summary>
        [DataMember(Name = "Tam43", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam43", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam43 {
            get { return this._Tam43; }
            set {
                if ((this._Tam43 != value)) {
                    this.ValidateProperty("Tam43", value);
                    this.RaiseDataMemberChanging("Tam43");
                    this._Tam43 = value;
                    this.RaiseDataMemberChanged("Tam43");
                }
            }
        }
        /// <summary>
        /// A handler attached to Changed for Tam44 sees the flag already updated, so reading all
        /// fifty flags from that handler gives the grid's state including this change.
        /// </summary>
        [DataMember(Name = "Tam44", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam44", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam44 {
            get { return this._Tam44; }
            set {
                if ((this._Tam44 != value)) {
                    this.ValidateProperty("Tam44", value);
                    this.RaiseDataMemberChanging("Tam44");
                    this._Tam44 = value;
                    this.RaiseDataMemberChanged("Tam44");
                }
            }
        }
        /// <summary>
        /// Trace: Tam45 false, ValidateProperty accepts true, a Changing handler throws; the
        /// exception leaves the setter before the write, so Tam45 still reads false.
        /// </summary>
        [DataMember(Name = "Tam45", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam45", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam45 {
            get { return this._Tam45; }
            set {
                if ((this._Tam45 != value)) {
                    this.ValidateProperty("Tam45", value);
                    this.RaiseDataMemberChanging("Tam45");
                    this._Tam45 = value;
                    this.RaiseDataMemberChanged("Tam45");
                }
            }
        }
        /// <summary>
        /// Tam46 is declared like its neighbours; adding another position means adding a property
        /// with its own backing field, attributes and name strings in the same shape.
        /// </summary>
        [DataMember(Name = "Tam46", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam46", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam46 {
            get { return this._Tam46; }
            set {
                if ((this._Tam46 != value)) {
                    this.ValidateProperty("Tam46", value);
                    this.RaiseDataMemberChanging("Tam46");
                    this._Tam46 = value;
                    this.RaiseDataMemberChanged("Tam46");
                }
            }
        }
        /// <summary>
        /// Since assignment order decides notification order, setting Tam47 before Tam46 raises the
        /// events for Tam47 first, regardless of the numbering.
        /// </summary>
        [DataMember(Name = "Tam47", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam47", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam47 {
            get { return this._Tam47; }
            set {
                if ((this._Tam47 != value)) {
                    this.ValidateProperty("Tam47", value);
                    this.RaiseDataMemberChanging("Tam47");
                    this._Tam47 = value;
                    this.RaiseDataMemberChanged("Tam47");
                }
            }
        }
        /// <summary>
        /// Tam48 reads false whenever it has never been assigned, in a new object and after
        /// deserializing a message that omits it.
        /// </summary>
        [DataMember(Name = "Tam48", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam48", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam48 {
            get { return this._Tam48; }
            set {
                if ((this._Tam48 != value)) {
                    this.ValidateProperty("Tam48", value);
                    this.RaiseDataMemberChanging("Tam48");
                    this._Tam48 = value;
                    this.RaiseDataMemberChanged("Tam48");
                }
            }
        }
        /// <summary>
        /// Trace: Tam49 true, assigned false twice; the first assignment runs the full sequence and
        /// the second stops at the test.
        /// </summary>
        [DataMember(Name = "Tam49", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam49", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam49 {
            get { return this._Tam49; }
            set {
                if ((this._Tam49 != value)) {
                    this.ValidateProperty("Tam49", value);
                    this.RaiseDataMemberChanging("Tam49");
                    this._Tam49 = value;
                    this.RaiseDataMemberChanged("Tam49");
                }
            }
        }
        /// <summary>
        /// Tam50 closes the run of flags; this class has no property for a position beyond fifty.
        /// </summary>
        [DataMember(Name = "Tam50", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tam50", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];ObjectClass[CheckBox];ExcludedAsFilter[true];IsMeasure[false]")]
        public bool Tam50 {
            get { return this._Tam50; }
            set {
                // For the last flag as for the first, a change runs validation, Changing, the
                // write and Changed, and an assignment of the stored value runs none of them.
                if ((this._Tam50 != value)) {
                    this.ValidateProperty("Tam50", value);
                    this.RaiseDataMemberChanging("Tam50");
                    this._Tam50 = value;
                    this.RaiseDataMemberChanged("Tam50");
                }
            }
        }
    }
}
