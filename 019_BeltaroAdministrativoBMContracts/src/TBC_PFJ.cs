/*
 * Plain data carriers for a person or company record and its address rows, made only of
 * auto-properties with no behavior or validation. TBC_PFJ, returned by BuscaPFJ and
 * BuscaPFJPorCNPJ, holds identifiers, tax registrations, one inline address, contact fields and
 * navigation properties to related branch, supplier, invoice and address records. TBC_PFJ_ENDERECO
 * holds a single address row that carries its owner's ID_PFJ. Nullable value types mark optional
 * columns, while unset non-nullable members fall back to 0, false or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Carries an inline address in its own fields as well as TBC_PFJ_ENDERECO_LISTA, so one record
    /// can hold both, and nothing here keeps them in step.
    /// </summary>
    public class TBC_PFJ
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public Nullable<int> ID_GPECON_FILTRO { get; set; }
        public int ID_PFJ { get; set; }
        public string CODIGO_PFJ { get; set; }
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
        public string NOME_FANTASIA_APELIDO { get; set; }
        public Nullable<Byte> LX_PFJ_FISICA_JURIDICA { get; set; }
        /// <summary>
        /// Held as a free string with no format check, so the form passed to BuscaPFJPorCNPJ is not
        /// normalized by this class.
        /// </summary>
        public string CNPJ_CPF { get; set; }
        public string INSCR_ESTADUAL { get; set; }
        public string INSCR_MUNICIPAL { get; set; }
        public string INSCRICAO_SUFRAMA { get; set; }
        public Nullable<Int16> ID_INDICADOR_FISCAL_PFJ { get; set; }
        public Nullable<Int16> ID_REGIME_TRIBUTARIO { get; set; }
        public Nullable<int> ID_AGRUPADOR_REGRA_PFJ { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a record built without them reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DATA_CADASTRO { get; set; }
        public DateTime DATA_ALTERACAO { get; set; }
        /// <summary>
        /// These flags are independent booleans, so one record may have several set to true at
        /// once, and none of them is enforced against another.
        /// </summary>
        public bool INDICA_CLIENTE_LOJA { get; set; }
        public bool INDICA_FORNECEDOR { get; set; }
        public bool INDICA_TRANSPORTADORA { get; set; }
        public bool INDICA_FILIAL { get; set; }
        public bool INDICA_ESTRANGEIRO { get; set; }
        public Nullable<Byte> LX_TIPO_LOGRADOURO { get; set; }
        public string LOGRADOURO { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public Nullable<int> ID_MUNICIPIO { get; set; }
        public string MUNICIPIO { get; set; }
        public Nullable<Int16> ID_UF { get; set; }
        public string UF { get; set; }
        public Nullable<int> ID_CEP { get; set; }
        public string CEP { get; set; }
        public Nullable<Int16> ID_PAIS { get; set; }
        public string PAIS { get; set; }
        public string OBS_ENDERECO { get; set; }
        public string DDI_CELULAR { get; set; }
        public string DDD_CELULAR { get; set; }
        public string FONE_CELULAR { get; set; }
        public string DDI_FIXO { get; set; }
        public string DDD_FIXO { get; set; }
        public string FONE_FIXO { get; set; }
        public string RAMAL { get; set; }
        public string EMAIL { get; set; }
        public Nullable<long> ID_USUARIO { get; set; }


        #endregion

        #region Extra Properties

        /// <summary>
        /// Despite the suffix, these two hold single objects rather than collections, and they stay
        /// null unless something assigns them.
        /// </summary>
        public TBC_FILIAL TBC_FILIAL_LISTA { get; set; }
        public TBC_FORNECEDOR TBC_FORNECEDOR_LISTA { get; set; }

        /// <summary>
        /// Each sequence defaults to null, so callers must check for null before enumerating.
        /// Nothing in this class distinguishes the same-typed properties with numeric suffixes, so
        /// pick one by whatever code fills it.
        /// </summary>
        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA1 { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_SAIDA_FATURA> LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA2 { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA3 { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA1 { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA_FATURA> LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA2 { get; set; }

        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA3 { get; set; }

        public IEnumerable<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO_LISTA { get; set; }


        #endregion


    }

    /// <summary>
    /// One address row for a person or company, linked back to its owner through ID_PFJ.
    /// </summary>
    public class TBC_PFJ_ENDERECO
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public int ID_PFJ_ENDERECO { get; set; }
        public int ID_PFJ { get; set; }
        /// <summary>
        /// Unlike LX_TIPO_LOGRADOURO, this is non-nullable, so an unset value reads as 0.
        /// </summary>
        public byte LX_TIPO_ENDERECO { get; set; }
        public string NOME_ENDERECO { get; set; }
        public string CNPJ_CPF_COLETA_ENTREGA { get; set; }
        public string INSCR_ESTADUAL { get; set; }
        public string INSCR_MUNICIPAL { get; set; }
        public Nullable<byte> LX_TIPO_LOGRADOURO { get; set; }
        public string LOGRADOURO { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public Nullable<int> ID_MUNICIPIO { get; set; }
        public string MUNICIPIO { get; set; }
        public Nullable<Int16> ID_UF { get; set; }
        public string UF { get; set; }
        public Nullable<int> ID_CEP { get; set; }
        public string CEP { get; set; }
        public Nullable<Int16> ID_PAIS { get; set; }
        public string PAIS { get; set; }
        public string OBS_ENDERECO { get; set; }
        /// <summary>
        /// No code here ensures that only one address per ID_PFJ has this flag set.
        /// </summary>
        public bool INDICA_PRINCIPAL { get; set; }
        public bool INATIVO { get; set; }
        public Nullable<int> EX_ID_PFJ_ENDERECO { get; set; }
        public bool INDICA_ENDERECO_ULTILIZADO { get; set; }


        #endregion

    }
}
