/*
 * Holds a serializable pair of values: an IdTerminal marked as the key and an Aplicativos list of
 * strings. No constructor is declared, so IdTerminal starts at 0 and Aplicativos at null.
 * GetFlatEntities wraps this instance in a new one-entry list, and ResetDetails has nothing to
 * clear.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Tools;
	
	/// <summary>
	/// LJVGetFiles
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(
		 PrimaryKeys = "ParametersGetFiles.EntityUniqueKey"
		,IsUpdatable = false
		,EdmName = ""
	)]
	[System.Runtime.Serialization.DataContract(Name="ParametersGetFiles", IsReference=false)] 
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.ParametersGetFiles")]
	public class ParametersGetFiles
	{
		#region Properties inherited from MDS, are not sent by WCF Services

		/// <summary>
		/// Return only one item, the current, to serialization WCF
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new list on each call, holding this instance by reference.
			return new List<object>
			{
				this
			};
		}

		/// <summary>
		/// Cleaning the object chain, to serialization WCF
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion
		
		#region Properties inherited from database (sys.View metadata)

		/// <summary>
		/// IdTerminal
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdTerminal")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 [System.ComponentModel.DataAnnotations.Key] 
		public System.Int32 IdTerminal
		{
			// The key of the class, an Int32 with no check, so it reads 0 when never assigned.
			get { return this._IdTerminal; }
			set { this._IdTerminal = value; }
		}
		private System.Int32 _IdTerminal;
		
		/// <summary>
		/// Aplicativos
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Aplicativos")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Collections.Generic.List<string> Aplicativos
		{
			// Returns the stored list itself, so a caller that adds to it changes this object. It
			// is null unless assigned, so check it before iterating, and duplicate or empty
			// entries are not filtered.
			get { return this._Aplicativos; }
			set { this._Aplicativos = value; }
		}
		private System.Collections.Generic.List<string> _Aplicativos;
		#endregion
	}
}
