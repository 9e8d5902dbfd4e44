using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CrossCutting.Base
{
	/// <summary>
	/// <para xml:lang="pt-BR">Classe que representa o objeto de erro em formularios.</para>
	/// <para xml:lang="en-US">Class that represents the error object in forms.</para>
	/// </summary>
	[DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class FieldErrorData
	{
		/// <summary>
		/// The DataContract name and namespace fix this type's wire identity, so renaming a
		/// property changes the serialized field.
		/// </summary>
		[DataMember]
		public String FieldName { get; set; }
		[DataMember]
		public String FieldDesc { get; set; }
		[DataMember]
		public String ErrorMessage { get; set; }
		[DataMember]
		public String ErrorMessageInternal { get; set; }
	}

	/// <summary>
	/// The "{0}" in the contract name is replaced by the name of the generic argument, giving one
	/// contract name for each T.
	/// </summary>
	[DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class ListResponse<T>
	{
		/// <summary>
		/// Data starts as an empty list, so a new response never has a null Data. A deserializer
		/// that does not run constructors can still leave it null.
		/// </summary>
		public ListResponse()
		{
			this.Data = new List<T>();
		}

		// Houve complicações ao utilizar IEnumerable em views do Asp.Net MVC, por isso, List

		[DataMember]
		public List<T> Data { get; set; }

		[DataMember]
		public Boolean Success { get; set; }

		/// <summary>
		/// Nullable, so "total unknown" (null) can be told apart from an empty result (0).
		/// </summary>
		[DataMember]
		public Int32? TotalRecords { get; set; }

		[DataMember]
		public ValidationData ValidationSummary { get; set; }
	}

	/// <summary>
	/// The contract name is spelled "ListRquest", and clients match that exact name on the wire.
	/// </summary>
	[DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class ListRequest<T>
	{
		/// <summary>
		/// Unlike ListResponse, there is no constructor here, so Data is null until it is assigned.
		/// </summary>
		[DataMember]
		public List<T> Data { get; set; }
	}

	[DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class SingleRequest<T>
	{
		[DataMember]
		public T Data { get; set; }
	}

	[DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class SingleResponse<T>
	{

		[DataMember]
		public T Data { get; set; }

		[DataMember]
		public Boolean Success { get; set; }

		[DataMember]
		public ValidationData ValidationSummary { get; set; }

	}

	/// <summary>
	/// Errors has no initializer, so code reading it must allow for null as well as an empty list.
	/// </summary>
	[DataContract(Name = "ValidationData", Namespace = "Beltaro.Adm.CadastroBase.BV.CrossCutting.Base")]
	public class ValidationData
	{
		// Houve complicações ao utilizar IEnumerable em views do Asp.Net MVC, por isso, List

		[DataMember]
		public List<FieldErrorData> Errors { get; set; }
	}
}
