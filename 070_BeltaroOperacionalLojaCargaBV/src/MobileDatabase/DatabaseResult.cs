/*
 * Carries the outcome of a database request as a serializable data contract. It holds a success
 * flag, an error message, the request's Guid, and current batch and version numbers. Every
 * property is a plain pass-through to its field, with no validation or change notification. So the
 * object reports only what the code that fills it sets.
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

	[DataContract(Name="DatabaseResult", IsReference=false)]
    [Serializable]
	[Export(typeof(Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.DatabaseResult")]
	public class DatabaseResult
	{
		#region private variables

		/// <summary>
		/// Fields start at their type defaults: false, null, Guid.Empty and 0.
		/// EmitDefaultValue=true keeps these defaults in the serialized contract.
		/// </summary>
		private bool _Resultado;		
		private string _MensagemErro;		
		private Guid _RequestId;		
		private int _CurrentBatch;		
		private int _CurrentVersion;

		#endregion

		#region public methods

		/// <summary>
		/// Returns a new list containing only this instance.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> units = new List<object>(){ this};
			return units;
		}   
		
		/// <summary>
		/// There are no child details to reset, so the body is empty.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region public properties		

		/// <summary>
		/// Resultado is the only property marked [Key]. Its setter accepts any value without side
		/// effects.
		/// </summary>
		[DataMember(Name="Resultado", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[Key]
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
		/// Nothing ties this message to Resultado. A caller can set either one without the other.
		/// </summary>
		[DataMember(Name="MensagemErro", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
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
		/// Stays Guid.Empty until a caller assigns an identifier.
		/// </summary>
		[DataMember(Name="RequestId", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		public Guid RequestId
		{
			get
			{
				return _RequestId;
			}
			set
			{
				_RequestId = value;
			}
		}



		[DataMember(Name="CurrentBatch", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		public int CurrentBatch
		{
			get
			{
				return _CurrentBatch;
			}
			set
			{
				_CurrentBatch = value;
			}
		}



		[DataMember(Name="CurrentVersion", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		public int CurrentVersion
		{
			get
			{
				return _CurrentVersion;
			}
			set
			{
				_CurrentVersion = value;
			}
		}

		#endregion
				
	}
}
