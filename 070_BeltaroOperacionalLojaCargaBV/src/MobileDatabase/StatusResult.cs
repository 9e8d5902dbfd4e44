/*
 * Holds a result flag, an error message, a short status code and nullable start and end
 * date-times. Each value sits in a private field behind a get/set property that keeps it exactly
 * as given. DataContract and DataMember name each member for DataContractSerializer, and
 * EmitDefaultValue=true means false, 0 and null values are still written. XmlAttribute maps each
 * member to an attribute for XmlSerializer. MEF exports the type as object, with its full name as
 * ImplementationName metadata. GetFlatEntities and ResetDetails work as in DownloadFileResult: the
 * first returns a list of just this instance, and the second has nothing to reset.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
	using System;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Operacional.Loja.Carga.BV;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;
	
	
	/// <summary>
	/// There are no comments for Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult, Beltaro.Operacional.Loja.Carga.BV in the schema.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys="StatusResult.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[Serializable()]
	[DataContract(IsReference=false, Name="StatusResult")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.StatusResult")]
	public class StatusResult
	{
		
		/// <summary>
		/// Builds a new one-element list that holds only this instance, since none of the five
		/// fields is a nested entity. Callers can change the list without affecting the object.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>()
			{
				this,
			};
			return result;
		}
		
		/// <summary>
		/// Does nothing, because no field holds detail entities, so all five values survive a call.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Defaults to false, so until a result is assigned the object reads as a failure.
		/// </summary>
		private bool _Resultado;

		private string _MensagemErro;

		/// <summary>
		/// Zero until set; the setter accepts any short from -32768 to 32767 without checking it.
		/// </summary>
		private short _StatusProcesso;

		/// <summary>
		/// Both date-time fields stay null until assigned. Each is stored on its own, so nothing
		/// compares the start with the end.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraFim;

		private System.Nullable<System.DateTime> _DataHoraInicio;
		
		
		/// <summary>
		/// There are no comments for Resultado in the schema.
		/// </summary>
		[DataMember(Name="Resultado", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public bool Resultado
		{
			get
			{
				return _Resultado;
			}
			set
			{
				_Resultado = value;
			}
		}
		
		/// <summary>
		/// There are no comments for MensagemErro in the schema.
		/// </summary>
		[DataMember(Name="MensagemErro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string MensagemErro
		{
			get
			{
				return _MensagemErro;
			}
			set
			{
				_MensagemErro = value;
			}
		}
		
		/// <summary>
		/// There are no comments for StatusProcesso in the schema.
		/// </summary>
		[DataMember(Name="StatusProcesso", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public short StatusProcesso
		{
			get
			{
				return _StatusProcesso;
			}
			set
			{
				_StatusProcesso = value;
			}
		}
		
		/// <summary>
		/// There are no comments for DataHoraFim in the schema.
		/// </summary>
		[DataMember(Name="DataHoraFim", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public System.Nullable<System.DateTime> DataHoraFim
		{
			get
			{
				return _DataHoraFim;
			}
			set
			{
				_DataHoraFim = value;
			}
		}
		
		/// <summary>
		/// There are no comments for DataHoraInicio in the schema.
		/// </summary>
		[DataMember(Name="DataHoraInicio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public System.Nullable<System.DateTime> DataHoraInicio
		{
			get
			{
				return _DataHoraInicio;
			}
			set
			{
				_DataHoraInicio = value;
			}
		}
	}
}

#pragma warning restore 1591
