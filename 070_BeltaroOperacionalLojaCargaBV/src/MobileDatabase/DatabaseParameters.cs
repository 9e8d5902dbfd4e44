/*
 * Holds a serializable set of values: IdLoja, an optional IdTerminal, a timestamp, two
 * ApplicationVersion values and two batch counters. The parameterless constructor always chains to
 * the setDefaults path, which zeroes the ids and counters and stamps the local time.
 * GetFlatEntities gives a one-entry flat view of the object, and ResetDetails has nothing to clear
 * because no property points at another entity. Every property only reads or writes its backing
 * field, with no validation, and is exposed under an explicit DataMember name.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	/// <summary>
	/// Response of Get with parameters of session database
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(
		 PrimaryKeys = "DatabaseParameters.EntityUniqueKey"
		,IsUpdatable = false
		,EdmName = ""
	)]
	[System.Runtime.Serialization.DataContract(Name="DatabaseParameters", IsReference=false)] 
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseParameters")]
	public class DatabaseParameters
	{
		#region Default Construtors
		
		/// <summary>
		/// Simple Struture constructor
		/// </summary>
		public DatabaseParameters() : this(true)
		{
		}

		/// <summary>
		/// Complex Structure Constructor
		/// </summary>
		/// <param name="setDefaults">If true, set all properties as default values</param>
		public DatabaseParameters(bool setDefaults)
		{
			// When setDefaults is false nothing here runs, so fields keep language defaults:
			// IdLoja and the batches 0, IdTerminal null, CurrentDateTime DateTime.MinValue.
			// DataContractSerializer also builds instances without running any constructor, so
			// deserialized objects get none of these values from here.
			if (setDefaults)
			{
				this.IdLoja = 0;
				// The default path sets IdTerminal to 0, not null. An object that should carry no
				// terminal needs IdTerminal set to null afterwards, or must be built with
				// setDefaults false.
				this.IdTerminal = 0;
				// Local clock time at the moment of construction, so two instances built a moment
				// apart differ. VersionPos and VersionPosService are not touched on either path.
				this.CurrentDateTime = DateTime.Now;
				this.CurrentBatch = 0;
				this.CurrentBatchLoja = 0;
			}
		}

		#endregion

		#region Properties inherited from MDS, are not sent by WCF Services

		/// <summary>
		/// Return only one item, the current, to serialization WCF
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A fresh list is built on each call, so callers may add or remove entries without
			// affecting this object. Its single entry is this instance itself, not a copy.
			List<object> result = new List<object>();
			result.Add(this);

			return result;
		}

		/// <summary>
		/// Cleaning the object chain, to serialization WCF
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// IdLoja
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdLoja")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 [System.ComponentModel.DataAnnotations.Key] 
		public int IdLoja
		{
			// Backed by _IdLoja with no range check, so zero or negative ids pass through. This is
			// the only property in the class marked Key.
			get { return this._IdLoja; }
			set { this._IdLoja = value; }
		}
		private int _IdLoja;
		
		/// <summary>
		/// Terminal's ID, NULL for a global store BD.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdTerminal")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public int? IdTerminal
		{
			// Nullable, so unlike IdLoja it can hold no value. The DataMember name is given
			// explicitly, so renaming the property keeps the wire name IdTerminal.
			get { return this._IdTerminal; }
			set { this._IdTerminal = value; }
		}
		private int? _IdTerminal;
		
		/// <summary>
		/// CurrentDateTime
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="CurrentDateTime")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public DateTime CurrentDateTime
		{
			get { return this._CurrentDateTime; }
			set { this._CurrentDateTime = value; }
		}
		private DateTime _CurrentDateTime;
		
		/// <summary>
		/// ApplicationVersion of Kiosk
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="VersionPos")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public ApplicationVersion VersionPos
		{
			// Stores whatever is assigned, and neither constructor path sets it.
			get { return this._VersionPos; }
			set { this._VersionPos = value; }
		}
		private ApplicationVersion _VersionPos;
		
		/// <summary>
		/// ApplicationVersion of Kiosk
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="VersionPosService")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public ApplicationVersion VersionPosService
		{
			get { return this._VersionPosService; }
			set { this._VersionPosService = value; }
		}
		private ApplicationVersion _VersionPosService;
		
		/// <summary>
		/// Batch of the day esito
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="CurrentBatch")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public int CurrentBatch
		{
			// Plain counter with no bounds. The defaults path starts it at 0, and nothing in this
			// class increments it.
			get { return this._CurrentBatch; }
			set { this._CurrentBatch = value; }
		}
		private int _CurrentBatch;
		
		/// <summary>
		/// Batch of the day of test Banco Loja
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="CurrentBatchLoja")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public int CurrentBatchLoja
		{
			// Kept apart from CurrentBatch; the two are never compared or kept in step here.
			get { return this._CurrentBatchLoja; }
			set { this._CurrentBatchLoja = value; }
		}
		private int _CurrentBatchLoja;
		#endregion
	}
}
