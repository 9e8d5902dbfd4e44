#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System.Linq.Expressions;
	using System.Data.EntityClient;
	using System.Data.SqlClient;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Beltaro.Tools;
	using System.Transactions;
    using Beltaro.Operacional.BM.Contracts;

	public class Endereco
	{
		/// <summary>
		/// Identity means the database assigns this value on insert, so any value set before
		/// SaveChanges is not written and is overwritten by the generated one.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "ID Endereco")]
	public int IdPfjEndereco { get; set; }		

	public int IdPfj { get; set; }		

		[MaxLength(20)]
	public string CnpjCpfPfj { get; set; }		

	public byte LxTipoEndereco { get; set; }		

		[MaxLength(30)]
	public string NomeEndereco { get; set; }		

		[MaxLength(20)]
	public string CnpjCpfColetaEntrega { get; set; }		

		[MaxLength(20)]
	public string InscricaoEstadual { get; set; }		

		[MaxLength(20)]
	public string InscricaoMunicipal { get; set; }		

	public byte LxTipoLogradouro { get; set; }		

		[MaxLength(60)]
	public string Logradouro { get; set; }		

		[MaxLength(60)]
	public string Numero { get; set; }		

		[MaxLength(60)]
	public string Complemento { get; set; }		

		[MaxLength(60)]
	public string Bairro { get; set; }		

	/// <summary>
	/// Each lookup id is nullable and sits beside its text column (Municipio, UF, Cep, Pais), so
	/// the text can be stored without a matching id.
	/// </summary>
	public int? IdMunicipio { get; set; }		

		[MaxLength(60)]
	public string Municipio { get; set; }		

	public short? IdUF { get; set; }		

		[MaxLength(4)]
	public string UF { get; set; }		

	public int? IdCep { get; set; }		

		[MaxLength(10)]
	public string Cep { get; set; }		

	public short? IdPais { get; set; }		

		[MaxLength(60)]
	public string Pais { get; set; }		

		[MaxLength(250)]
	public string ObsEndereco { get; set; }		

	public bool IndicaPrincipal { get; set; }		

	public bool Inativo { get; set; }		

	public int? ExIdPfjEndereco { get; set; }		
	}

	public class EnderecoConfiguration : EntityTypeConfiguration<Endereco>
	{
		public EnderecoConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591
