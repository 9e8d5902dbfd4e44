/*
 * Holds a four-part version number as a serializable data contract and orders two instances by
 * turning each into a System.Version. Major, Minor, Revision and Build are plain int fields behind
 * pass-through properties, with no range checks on assignment. CompareTo is the only member that
 * reads them together, so any value accepted by the setters is checked only when a comparison
 * happens.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;

	/// <summary>
	/// Publication for ApplicationVersion
	/// </summary>
	[BeltaroPublicationView(IsUpdatable = false,
						EdmName = "",
                        PrimaryKeys = "ApplicationVersion.EntityUniqueKey")]
    [DataContract(Name="ApplicationVersion", IsReference=false)]
    [Serializable]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ApplicationVersion")]
	public class ApplicationVersion
	{
		#region private variables

		/// <summary>
		/// Backing fields for the four version parts; each is read by CompareTo and written only
		/// through its property.
		/// </summary>
		private int _Major;		
		private int _Minor;		
		private int _Revision;		
		private int _Build;

		#endregion

		#region public methods

		/// <summary>
		/// Returns a negative number, zero or a positive number as this version sorts before, equal
		/// to or after value. A null argument fails when its properties are read.
		/// </summary>
		public int CompareTo(ApplicationVersion value) 
		{
			// System.Version takes its parts as (major, minor, build, revision), so Build is
			// compared before Revision: 1.2 with Build 3 and Revision 0 sorts after 1.2 with Build
			// 0 and Revision 5. A negative part makes this constructor throw
			// ArgumentOutOfRangeException.
			Version thisVer = new Version(this.Major, this.Minor, this.Build, this.Revision);
			Version otherVer = new Version(value.Major, value.Minor, value.Build, value.Revision);

			// Delegates the ordering to System.Version, which compares the parts left to right.
			return thisVer.CompareTo(otherVer);
		}

		/// <summary>
		/// Parameterless construction goes through the setDefaults path, so all four parts are set
		/// to zero.
		/// </summary>
		public ApplicationVersion() : this(true)
		{ 
		}

		public ApplicationVersion (bool setDefaults) 
		{
			if (setDefaults) 
			{
				this.Major = 0;
				this.Minor = 0;
				this.Revision = 0;
				this.Build = 0;
			}
		}

		/// <summary>
		/// Returns a new list whose single item is this instance.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> units = new List<object>(){ this};
			return units;
		}   
		
		/// <summary>
		/// Has no details to clear, so this does nothing.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region public properties		

		/// <summary>
		/// Major, Minor, Revision and Build all carry [Key], and each setter stores any int without
		/// checking it.
		/// </summary>
		[DataMember(Name="Major", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "")]
		public int Major
		{
			get
			{
				return _Major;
			}
			set
			{
				_Major = value;
			}
		}



		[DataMember(Name="Minor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "")]
		public int Minor
		{
			get
			{
				return _Minor;
			}
			set
			{
				_Minor = value;
			}
		}



		[DataMember(Name="Revision", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "")]
		public int Revision
		{
			get
			{
				return _Revision;
			}
			set
			{
				_Revision = value;
			}
		}



		[DataMember(Name="Build", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false,
						LookUpInfo = "",
						EdmKey = "")]
		public int Build
		{
			get
			{
				return _Build;
			}
			set
			{
				_Build = value;
			}
		}

		#endregion
				
	}
}
