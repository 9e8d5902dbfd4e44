/*
 * Maps seller records into response DTOs and back, using only static extension methods with no
 * shared state. Two pairs of methods turn either a domain LjvVendedor or a BM.LJV_VENDEDOR entity
 * into LjvVendedorSimpleResponseData. In each pair, the list method calls the matching
 * ToSingleResponse for each item, and the element type of the list decides which pair runs. The
 * third method goes the other way: it builds LJV_VENDEDOR entities from request items and stamps
 * each one with the caller's idBeltaro.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.Vendedor;
using System.Collections.Generic;
using System.Linq;
using System;


namespace Beltaro.Operacional.CadastroBase.BV.Helpers
{
    /// <summary>
    /// Método Helper para Mapeamento Auxiliar.
    /// </summary>
    public static class LjvVendedorHelper
    {
        #region Métodos Públicos

        /// <summary>
        /// Conversor em Dados de Response para Consulta.
        /// </summary>
        public static LjvVendedorListResponse ToListResponse(List<LjvVendedor> ljvVendedor, int idBeltaro) 
        {
            // Keeps the order and count of the input, so a null element becomes a null entry in
            // Data; a null list makes Select throw ArgumentNullException.
            return new LjvVendedorListResponse
            {
                Data = ljvVendedor.Select(x => x.ToSingleResponse(idBeltaro)).ToList(),
            };
        }

        /// <summary>
        /// Mapeamento único para Resposta da Consulta.
        /// </summary>
        public static LjvVendedorSimpleResponseData ToSingleResponse(this LjvVendedor ljvVendedor, int idBeltaro) 
        {
            // Null input gives null output instead of an exception, which is what lets the list
            // methods keep null entries.
            if (ljvVendedor == null) return null;

            // Only the fields below are copied; IdVendedor, IdSupervisor, IdLoja and
            // IdentificadorTotem are not set here, unlike in the LJV_VENDEDOR overload.
            return new LjvVendedorSimpleResponseData
            {
                CodVendedor = ljvVendedor.CodVendedor,
                Cpf = ljvVendedor.Cpf,
                NomeVendedor = ljvVendedor.NomeVendedor,
                Senha = ljvVendedor.Senha,
                VendedorApelido = ljvVendedor.VendedorApelido,
                DataNascimento = ljvVendedor.DataNascimento,
                DataAtivacao = ljvVendedor.DataAtivacao,
                DataDesativacao = ljvVendedor.DataDesativacao,
                DataReativacao = ljvVendedor.DataReativacao,
                DescCargo = ljvVendedor.DescCargo,
                IndicaGerente = ljvVendedor.IndicaGerente,
                IndicaSomenteCrm = ljvVendedor.IndicaSomenteCrm,
                Email = ljvVendedor.Email,
                IndicaOperadorCaixa = ljvVendedor.IndicaOperadorCaixa,
                PorcentagemComissao = ljvVendedor.PorcentagemComissao,
                IndicaAcessoGerencial = ljvVendedor.IndicaAcessoGerencial,
                Inativo = ljvVendedor.Inativo
            };

            #endregion
        }

        #region Métodos para Processamento Assíncrono

        /// <summary>
        /// Conversor em Dados de Response para Consulta.
        /// </summary>
        public static LjvVendedorListResponse ToListResponse(List<Operacional.BM.LJV_VENDEDOR> ljvVendedor) 
        {
            // Same shape as the domain overload but for BM entities and with no idBeltaro; a null
            // list again throws from Select.
            return new LjvVendedorListResponse
            {
                Data = ljvVendedor.Select(x => x.ToSingleResponse()).ToList(),
            };
        }

        /// <summary>
        /// Mapeamento único para Resposta da Consulta.
        /// </summary>
        public static LjvVendedorSimpleResponseData ToSingleResponse(this Operacional.BM.LJV_VENDEDOR ljvVendedor) 
        {
            if (ljvVendedor == null) return null;

            // Each column maps one to one onto a response property, including the identifier and
            // totem fields that the domain overload leaves unset.
            return new LjvVendedorSimpleResponseData
            {
                IdVendedor = ljvVendedor.ID_VENDEDOR,
                IdSupervisor = ljvVendedor.ID_SUPERVISOR,
                IdLoja = ljvVendedor.ID_LOJA,
                CodVendedor = ljvVendedor.COD_VENDEDOR,
                Cpf = ljvVendedor.CPF,
                NomeVendedor = ljvVendedor.NOME_VENDEDOR,
                Senha = ljvVendedor.SENHA,
                VendedorApelido = ljvVendedor.VENDEDOR_APELIDO,
                DataNascimento = ljvVendedor.DATA_NASCIMENTO,
                DataAtivacao = ljvVendedor.DATA_ATIVACAO,
                DataDesativacao = ljvVendedor.DATA_DESATIVACAO,
                DataReativacao = ljvVendedor.DATA_REATIVACAO,
                DescCargo = ljvVendedor.DESC_CARGO,
                IndicaGerente = ljvVendedor.INDICA_GERENTE,
                IndicaSomenteCrm = ljvVendedor.INDICA_SOMENTE_CRM,
                Email = ljvVendedor.EMAIL,
                IndicaOperadorCaixa = ljvVendedor.INDICA_OPERADOR_CAIXA,
                PorcentagemComissao = ljvVendedor.PORCENTAGEM_COMISSAO,
                IndicaAcessoGerencial = ljvVendedor.INDICA_ACESSO_GERENCIAL,
                Inativo = ljvVendedor.INATIVO,
                IdentificadorTotem = ljvVendedor.IDENTIFICADOR_TOTEM
            };
        }

        /// <summary>
        /// Mapeamento Personalizado de Request para Serialização em Processo Assíncrono.
        /// </summary>
        public static List<Operacional.BM.LJV_VENDEDOR> ToListResponse(this List<CrossCutting.Request.LjvVendedorSimpleRequestData> requestVendedor, int idBeltaro) 
        {
            // A null list returns null, not an empty list, so callers must check before iterating.
            if (requestVendedor == null) return null;

            var responseData = new List<Operacional.BM.LJV_VENDEDOR>();

            foreach (var request in requestVendedor) 
            {
                // Builds a partial entity with only the identifiers, the nickname taken from
                // ApelidoTotem, and the status; a null element throws NullReferenceException when
                // its properties are read. INATIVO is true unless StatusTotem, trimmed and
                // upper-cased, equals "ATIVO": " ativo " gives false, "INATIVO" gives true, and a
                // null StatusTotem also gives true because null is not equal to "ATIVO".
                responseData.Add(new Operacional.BM.LJV_VENDEDOR
                {
                    ID_BELTARO = idBeltaro,
                    ID_VENDEDOR = request.IdVendedor,
                    ID_LOJA = request.IdLoja,
                    IDENTIFICADOR_TOTEM = request.IdentificadorTotem,
                    VENDEDOR_APELIDO = request.ApelidoTotem,
                    INATIVO = request.StatusTotem?.Trim().ToUpper() != "ATIVO"
                });
            }
            // Holds one entity per request, in input order.
            return responseData;
        }

        #endregion

    }
}
