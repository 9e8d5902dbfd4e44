/*
 * Holds the outcome of a file download: a success flag, an error message and the file's bytes.
 * Each value sits in a private field behind a get/set property that stores and returns it
 * unchanged. DataContract and DataMember mark all three for DataContractSerializer, and
 * XmlAttribute maps each to an attribute for XmlSerializer. MEF exports the type as object, with
 * its full name as ImplementationName metadata.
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
	/// There are no comments for Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult, Beltaro.Operacional.Loja.Carga.BV in the schema.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys="DownloadFileResult.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[Serializable()]
	[DataContract(IsReference=false, Name="DownloadFileResult")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DownloadFileResult")]
	public class DownloadFileResult
	{
		
		/// <summary>
		/// Returns a new list whose only element is this instance. None of the three fields is a
		/// nested entity, so flattening yields just the object itself, and the caller may change
		/// the returned list without touching the instance.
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
		/// Does nothing, because no field holds detail entities; Resultado, MensagemErro and
		/// ConteudoArquivo all keep their values.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// False until set, so a new instance reads as unsuccessful before any assignment.
		/// </summary>
		private bool _Resultado;

		private string _MensagemErro;

		/// <summary>
		/// The setter keeps the caller's array reference, not a copy, so later changes to that
		/// array show through ConteudoArquivo; null until set.
		/// </summary>
		private byte[] _ConteudoArquivo;
		
		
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
		/// There are no comments for ConteudoArquivo in the schema.
		/// </summary>
		[DataMember(Name="ConteudoArquivo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public byte[] ConteudoArquivo
		{
			get
			{
				return _ConteudoArquivo;
			}
			set
			{
				_ConteudoArquivo = value;
			}
		}
	}
}

#pragma warning restore 1591
