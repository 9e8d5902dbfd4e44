/*
 * Holds a serializable upload record: a Guid key, IdTerminal, IdAplicativo, the LxTipoArquivo and
 * StatusProcesso codes, DataHoraRegistro and an optional DataHoraUpload, two Int64 sizes, the
 * ConteudoArquivo bytes and an ErroUpload text. No constructor is declared, so each field starts
 * at its language default until a caller or serializer assigns it. GetFlatEntities returns a
 * one-entry list holding this instance, and ResetDetails has nothing to clear since no property
 * points at another entity. Each property only reads or writes its backing field, with no
 * validation or cross-checks between fields.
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
		 PrimaryKeys = "LjvLoteBancoLojaUpload.EntityUniqueKey"
		,IsUpdatable = false
		,EdmName = ""
	)]
	[System.Runtime.Serialization.DataContract(Name="LjvLoteBancoLojaUpload", IsReference=false)] 
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaUpload")]
	public class LjvLoteBancoLojaUpload
	{
		#region Properties inherited from MDS, are not sent by WCF Services

		/// <summary>
		/// Return only one item, the current, to serialization WCF
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new single-entry list on every call. The entry is this object by reference,
			// so changes made through the list element show on this instance.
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
		/// IdLjvLoteBancoLojaUpload
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdLjvLoteBancoLojaUpload")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 [System.ComponentModel.DataAnnotations.Key] 
		public System.Guid IdLjvLoteBancoLojaUpload
		{
			// The only Key property of the class. Nothing here generates a value, so callers must
			// assign one before records can be told apart.
			get { return this._IdLjvLoteBancoLojaUpload; }
			set { this._IdLjvLoteBancoLojaUpload = value; }
		}
		private System.Guid _IdLjvLoteBancoLojaUpload;
		
		/// <summary>
		/// IdTerminal
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdTerminal")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int32 IdTerminal
		{
			// Not nullable here, unlike DatabaseParameters.IdTerminal, so a record always carries
			// a terminal number, 0 if it was never set.
			get { return this._IdTerminal; }
			set { this._IdTerminal = value; }
		}
		private System.Int32 _IdTerminal;
		
		/// <summary>
		/// IdAplicativo
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdAplicativo")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int16 IdAplicativo
		{
			// Int16 limits values to -32768..32767. Assigning from an int needs an explicit cast,
			// which wraps in unchecked code: for example, (short)40000 gives 40000 - 65536 =
			// -25536.
			get { return this._IdAplicativo; }
			set { this._IdAplicativo = value; }
		}
		private System.Int16 _IdAplicativo;
		
		/// <summary>
		/// LxTipoArquivo
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="LxTipoArquivo")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int16 LxTipoArquivo
		{
			// Holds a raw Int16 code. No enum or check in this class restricts which numbers are
			// accepted.
			get { return this._LxTipoArquivo; }
			set { this._LxTipoArquivo = value; }
		}
		private System.Int16 _LxTipoArquivo;
		
		/// <summary>
		/// DataHoraRegistro
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="DataHoraRegistro")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.DateTime DataHoraRegistro
		{
			// Not nullable, so a record built without it reads as DateTime.MinValue rather than as
			// missing.
			get { return this._DataHoraRegistro; }
			set { this._DataHoraRegistro = value; }
		}
		private System.DateTime _DataHoraRegistro;
		
		/// <summary>
		/// DataHoraUpload
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="DataHoraUpload")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Nullable<System.DateTime> DataHoraUpload
		{
			// Nullable, so null is its state until a value is assigned, which tells it apart from
			// DataHoraRegistro, which always has a value.
			get { return this._DataHoraUpload; }
			set { this._DataHoraUpload = value; }
		}
		private System.Nullable<System.DateTime> _DataHoraUpload;
		
		/// <summary>
		/// StatusProcesso
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="StatusProcesso")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int16 StatusProcesso
		{
			// Raw Int16 code with no list of allowed values in this class.
			get { return this._StatusProcesso; }
			set { this._StatusProcesso = value; }
		}
		private System.Int16 _StatusProcesso;
		
		/// <summary>
		/// TamanhoTotalArquivo
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="TamanhoTotalArquivo")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int64 TamanhoTotalArquivo
		{
			// Int64 allows sizes above the Int32 limit of 2,147,483,647. The class keeps no
			// relation between this value, TamanhoAtualArquivo and the length of ConteudoArquivo.
			get { return this._TamanhoTotalArquivo; }
			set { this._TamanhoTotalArquivo = value; }
		}
		private System.Int64 _TamanhoTotalArquivo;
		
		/// <summary>
		/// TamanhoAtualArquivo
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="TamanhoAtualArquivo")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Int64 TamanhoAtualArquivo
		{
			// Independent of TamanhoTotalArquivo: nothing here stops it from exceeding the total
			// or from being negative.
			get { return this._TamanhoAtualArquivo; }
			set { this._TamanhoAtualArquivo = value; }
		}
		private System.Int64 _TamanhoAtualArquivo;
		
		/// <summary>
		/// ConteudoArquivo
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="ConteudoArquivo")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.Byte[] ConteudoArquivo
		{
			// The getter returns the stored array itself, not a copy, so writing into the returned
			// array changes this record's content. It is null until assigned.
			get { return this._ConteudoArquivo; }
			set { this._ConteudoArquivo = value; }
		}
		private System.Byte[] _ConteudoArquivo;
		
		/// <summary>
		/// ErroUpload
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="ErroUpload")]
		[BeltaroPublicationField()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		 
		public System.String ErroUpload
		{
			// Null until assigned, and accepted at any length.
			get { return this._ErroUpload; }
			set { this._ErroUpload = value; }
		}
		private System.String _ErroUpload;
		#endregion
	}
}
