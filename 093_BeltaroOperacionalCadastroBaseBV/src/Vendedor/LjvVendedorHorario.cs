/*
 * Carries one working-hours row of a vendor through DataContract and XML serialization; it holds
 * values only and has no logic. Each accessor reads or writes only its own backing field. The
 * EdmKey on each property ties it to a column or an expression of LJV_VENDEDOR_HORARIO. The seven
 * day flags map to bit tests on DIA_TRABALHO but are stored apart from DiaTrabalho, so whoever
 * fills an instance must keep the byte and the flags in agreement. EmitDefaultValue = true makes
 * DataContractSerializer write false, zero and unset dates instead of dropping them.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	/// <summary>
	/// Envelope para trafegar [LjvVendedorHorário].
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false, Name = "LjvVendedorHorario")]
	public partial class LjvVendedorHorario
	{
		/// <summary>
		/// Bit mask of working days, as tested by the day flags' EdmKeys: 1 Domingo, 2 Segunda, 4
		/// Terca, 8 Quarta, 16 Quinta, 32 Sexta, 64 Sabado. For example, 34 = 32 + 2 makes only
		/// Segunda and Sexta test true. A byte can hold up to 255, but no flag here tests bit 128.
		/// </summary>
		private byte _DiaTrabalho;

		[DataMember(Name = "DiaTrabalho", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Dia Trabalho", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_HORARIO.DIA_TRABALHO", LookUpInfo = "", IsSuggestion = false)]
		public byte DiaTrabalho
		{
			get
			{
				return _DiaTrabalho;
			}
			set
			{
				_DiaTrabalho = value;
			}
		}

		/// <summary>
		/// Maps to (DIA_TRABALHO &amp; 1) &gt; 0. Setting this flag does not change _DiaTrabalho,
		/// and setting DiaTrabalho does not change this flag.
		/// </summary>
		private bool _Domingo;

		[DataMember(Name = "Domingo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Domingo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 1) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Domingo
		{
			get
			{
				return _Domingo;
			}
			set
			{
				_Domingo = value;
			}
		}

		/// <summary>
		/// Stays DateTime.MinValue until it is set, and that value is still serialized. This class
		/// does not check that it falls after HoraInicio.
		/// </summary>
		private DateTime _HoraFim;

		[DataMember(Name = "HoraFim", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Hora de Saída", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_HORARIO.HORA_FIM", LookUpInfo = "", IsSuggestion = false)]
		public DateTime HoraFim
		{
			get
			{
				return _HoraFim;
			}
			set
			{
				_HoraFim = value;
			}
		}

		/// <summary>
		/// Display Order 3 places this after HoraFim (Order 2) wherever fields are generated from
		/// these annotations.
		/// </summary>
		private DateTime _HoraInicio;

		[DataMember(Name = "HoraInicio", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Hora de Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_HORARIO.HORA_INICIO", LookUpInfo = "", IsSuggestion = false)]
		public DateTime HoraInicio
		{
			get
			{
				return _HoraInicio;
			}
			set
			{
				_HoraInicio = value;
			}
		}
		
		/// <summary>
		/// The EdmKey reaches the id through LJV_VENDEDOR, which links this hours row to its
		/// vendor.
		/// </summary>
		private int _IdVendedor;

		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Vendedor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_HORARIO.LJV_VENDEDOR.ID_VENDEDOR", LookUpInfo = "", IsSuggestion = false)]
		public int IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				_IdVendedor = value;
			}
		}

		/// <summary>
		/// [Key] identity of the hours row. It reads 0 until something assigns it.
		/// </summary>
		private int _IdVendedorHorario;

		[DataMember(Name = "IdVendedorHorario", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id. Vendedor Horario", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Key]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_HORARIO.ID_VENDEDOR_HORARIO", LookUpInfo = "", IsSuggestion = false)]
		public int IdVendedorHorario
		{
			get
			{
				return _IdVendedorHorario;
			}
			set
			{
				_IdVendedorHorario = value;
			}
		}

		/// <summary>
		/// Tests bit value 8, so DiaTrabalho 12 (8 + 4) gives true for both Quarta and Terca.
		/// </summary>
		private bool _Quarta;

		[DataMember(Name = "Quarta", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Quarta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 8) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Quarta
		{
			get
			{
				return _Quarta;
			}
			set
			{
				_Quarta = value;
			}
		}

		private bool _Quinta;

		[DataMember(Name = "Quinta", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Quinta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 16) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Quinta
		{
			get
			{
				return _Quinta;
			}
			set
			{
				_Quinta = value;
			}
		}

		/// <summary>
		/// Tests 64, the highest bit that any flag here checks.
		/// </summary>
		private bool _Sabado;

		[DataMember(Name = "Sabado", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Sábado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 64) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Sabado
		{
			get
			{
				return _Sabado;
			}
			set
			{
				_Sabado = value;
			}
		}

		private bool _Segunda;

		[DataMember(Name = "Segunda", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Segunda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 2) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Segunda
		{
			get
			{
				return _Segunda;
			}
			set
			{
				_Segunda = value;
			}
		}

		private bool _Sexta;

		[DataMember(Name = "Sexta", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Sexta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 32) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Sexta
		{
			get
			{
				return _Sexta;
			}
			set
			{
				_Sexta = value;
			}
		}

		/// <summary>
		/// Tests bit value 4. Like the other flags, it is a separate field that the class never
		/// derives from DiaTrabalho.
		/// </summary>
		private bool _Terca;

		[DataMember(Name = "Terca", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Terça", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "(LJV_VENDEDOR_HORARIO.DIA_TRABALHO & 4) > 0", LookUpInfo = "", IsSuggestion = false)]
		public bool Terca
		{
			get
			{
				return _Terca;
			}
			set
			{
				_Terca = value;
			}
		}
	}
}
