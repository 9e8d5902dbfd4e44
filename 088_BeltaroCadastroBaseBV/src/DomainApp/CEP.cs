/*
 * Maps one postal-code row to table columns through data-annotation attributes, with IdCep as the
 * key. The address is stored as text fields. The municipality appears three ways: its name, an
 * optional id and a Municipio object.
 */
using System;
using Beltaro.CadastroBase.BV.Domains;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BV.DomainApp
{
    public class CEP
    {
        [Key]
        [Column("ID_CEP")]
        public int IdCep { get; set; }

        [Column("LX_TIPO_LOGRADOURO")]
        public byte LxTipoLogradouro { get; set; }

        [Column("LOGRADOURO")]
        public string Logradouro { get; set; }

        [Column("BAIRRO")]
        public string Bairro { get; set; }

        [Column("CEP")]
        public string Cep { get; set; }

        [Column("MUNICIPIO")]
        public string Municipio { get; set; }

        [Column("GeoCepMunicipio")]
        public Municipio GeoCepMunicipio { get; set; }

        [Column("UF")]
        public string Uf { get; set; }

        /// <summary>
        /// Nullable, so a row can exist with no municipality id. Nothing here checks this id
        /// against GeoCepMunicipio.
        /// </summary>
        [Column("ID_MUNICIPIO")]
        public Nullable<int> IdMunicipio { get; set; }

        [Column("OBS")]
        public string Obs { get; set; }

        [Column("INATIVO")]
        public bool Inativo { get; set; }

        [Column("LOG_CORREIOS")]
        public string LogCorreios { get; set; }
    }
}
