/*
 * Builds a flat list of "Entity|Text" strings covering TbcPfj and the related shapes built over
 * the same tables: TbcTransportadora, TbcFornecedor, TbcFilial, CaixaClienteInfo, phone and
 * electronic-address variants, LjvLoja, StkDeposito, TbcFilialIestUf and TbcPfjEndereco. Entries
 * are always added in adjacent pairs: the first names a property, the second gives the column path
 * or literal behind it. A few pairs are added on every call. Most are added only when their column
 * appears in the array GetEDM().GetFilteringDisabledList returns for the table. The list is built
 * fresh on each call, and the only outside state read is what GetEDM() exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LGPD.BM;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Classe de dom鱊io para opera珲es referentes a entidade de neg鏂io Pessoa F韘ica Jur韉ica.
    /// </summary>
    /// <created>11/08/2011</created>
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma lista de strings, onde cada string significa uma query que necessita ser filtrada por UnidadeFuncional
        /// </summary>
        /// <returns>Lista de strings</returns>
        private List<string> GetExcludedFilters()
        {
            // inicilizando lista de filtros exclu顔os
            List<string> filters = new List<string>();


            // This pair is added unconditionally, before any disabled-list lookup.
            // TbcPfj|Logradouro is therefore always in the result. The TBC_PFJ section below never
            // tests TBC_PFJ.LOGRADOURO, so this is the only place that column enters the list for
            // TbcPfj.
            filters.Add("TbcPfj|Logradouro");
            // The second string of every pair keeps the same entity prefix as the first and
            // carries the source expression, here a TABLE.COLUMN path. A maintainer adding an
            // entry must add both strings back to back. If one is added alone, every later
            // property/expression pair is shifted by one position and the list no longer has an
            // even count.
            filters.Add("TbcPfj|TBC_PFJ.LOGRADOURO");

            #region Filtros para campos de domain service: TbcPfj
            // The returned array lists columns as "TABLE.COLUMN" strings. Each test below compares
            // whole strings against it. Its Length is read directly, so the array must not be
            // null. The lookup uses only the table name; the entity prefix is chosen by the code,
            // not by the array.
            string[] fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // With an empty array every Contains test below would be false anyway. The guard only
            // skips the checks; it does not change the result. For example, if TBC_PFJ has no
            // disabled columns, TbcPfj contributes just the two Logradouro strings added above.
            if (fieldlist.Length > 0)
            {
                // Enumerable.Contains on a string array uses default string equality, which is
                // exact and case-sensitive. "tbc_pfj.bairro" or a value with trailing spaces would
                // not match, and that column would be silently left out of the result.
                if (fieldlist.Contains("TBC_PFJ.BAIRRO"))
                {
                    // The property name on the left is the PascalCase form used by the entity. The
                    // right-hand string repeats the column exactly as it is tested. Both must be
                    // edited together when a column is renamed.
                    filters.Add("TbcPfj|Bairro");
                    filters.Add("TbcPfj|TBC_PFJ.BAIRRO");
                }

                // Each block tests one column independently, so any subset of columns can be
                // present. Output order follows the order of these tests, not the order of the
                // returned array. Example: ["TBC_PFJ.UF", "TBC_PFJ.CEP"] yields Cep pairs before
                // Uf pairs.
                if (fieldlist.Contains("TBC_PFJ.CEP"))
                {
                    filters.Add("TbcPfj|Cep");
                    filters.Add("TbcPfj|TBC_PFJ.CEP");
                }

                // A column that appears twice in the returned array still yields one pair, because
                // it is tested only once here. Columns in the array that no block tests, such as
                // TBC_PFJ.LOGRADOURO, add nothing.
                if (fieldlist.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    filters.Add("TbcPfj|CnpjCpf");
                    filters.Add("TbcPfj|TBC_PFJ.CNPJ_CPF");
                }

                // From here to the end of the section the same pattern repeats for every TBC_PFJ
                // column the section knows. There are thirty-two tests in all, so the section adds
                // at most sixty-four strings beyond the fixed Logradouro pair.
                if (fieldlist.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    filters.Add("TbcPfj|CodigoPfj");
                    filters.Add("TbcPfj|TBC_PFJ.CODIGO_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    filters.Add("TbcPfj|Complemento");
                    filters.Add("TbcPfj|TBC_PFJ.COMPLEMENTO");
                }

                // Date columns are handled exactly like text columns. The list carries only names
                // and paths, never values, so the column type does not affect what is added.
                if (fieldlist.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    filters.Add("TbcPfj|DataAlteracao");
                    filters.Add("TbcPfj|TBC_PFJ.DATA_ALTERACAO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    filters.Add("TbcPfj|DataCadastro");
                    filters.Add("TbcPfj|TBC_PFJ.DATA_CADASTRO");
                }

                // Phone-related columns on TBC_PFJ itself (DDD, DDI, FONE for cellular and fixed)
                // are tested separately from the TBC_PFJ_TELEFONE table handled further down.
                // Disabling one does not add entries for the other.
                if (fieldlist.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    filters.Add("TbcPfj|DddCelular");
                    filters.Add("TbcPfj|TBC_PFJ.DDD_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    filters.Add("TbcPfj|DddFixo");
                    filters.Add("TbcPfj|TBC_PFJ.DDD_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    filters.Add("TbcPfj|DdiCelular");
                    filters.Add("TbcPfj|TBC_PFJ.DDI_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    filters.Add("TbcPfj|DdiFixo");
                    filters.Add("TbcPfj|TBC_PFJ.DDI_FIXO");
                }

                // The flag and contact columns in this stretch follow the same one-test,
                // two-strings rule. A maintainer adding a new TBC_PFJ column must add a matching
                // block here and in each other section built on TBC_PFJ, or the shapes will
                // disagree.
                if (fieldlist.Contains("TBC_PFJ.EMAIL"))
                {
                    filters.Add("TbcPfj|Email");
                    filters.Add("TbcPfj|TBC_PFJ.EMAIL");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    filters.Add("TbcPfj|FoneCelular");
                    filters.Add("TbcPfj|TBC_PFJ.FONE_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    filters.Add("TbcPfj|FoneFixo");
                    filters.Add("TbcPfj|TBC_PFJ.FONE_FIXO");
                }

                // The key column is treated like any other: when TBC_PFJ.ID_PFJ is listed as
                // disabled, TbcPfj|IdPfj is emitted alongside the other columns. Nothing here
                // protects key columns from being included.
                if (fieldlist.Contains("TBC_PFJ.ID_PFJ"))
                {
                    filters.Add("TbcPfj|IdPfj");
                    filters.Add("TbcPfj|TBC_PFJ.ID_PFJ");
                }

                // The INDICA_* flag columns are tested one by one. Enabling or disabling one has
                // no effect on the others.
                if (fieldlist.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    filters.Add("TbcPfj|IndicaClienteLoja");
                    filters.Add("TbcPfj|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    filters.Add("TbcPfj|IndicaEstrangeiro");
                    filters.Add("TbcPfj|TBC_PFJ.INDICA_ESTRANGEIRO");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    filters.Add("TbcPfj|IndicaFilial");
                    filters.Add("TbcPfj|TBC_PFJ.INDICA_FILIAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    filters.Add("TbcPfj|IndicaFornecedor");
                    filters.Add("TbcPfj|TBC_PFJ.INDICA_FORNECEDOR");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    filters.Add("TbcPfj|IndicaTransportadora");
                    filters.Add("TbcPfj|TBC_PFJ.INDICA_TRANSPORTADORA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcPfj|InscrEstadual");
                    filters.Add("TbcPfj|TBC_PFJ.INSCR_ESTADUAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    filters.Add("TbcPfj|InscricaoSuframa");
                    filters.Add("TbcPfj|TBC_PFJ.INSCRICAO_SUFRAMA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    filters.Add("TbcPfj|InscrMunicipal");
                    filters.Add("TbcPfj|TBC_PFJ.INSCR_MUNICIPAL");
                }

                // Columns with the LX_ prefix are tested by their full names like the rest. The
                // code attaches no special meaning to the prefix.
                if (fieldlist.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    filters.Add("TbcPfj|LxPfjFisicaJuridica");
                    filters.Add("TbcPfj|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    filters.Add("TbcPfj|LxTipoLogradouro");
                    filters.Add("TbcPfj|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    filters.Add("TbcPfj|Municipio");
                    filters.Add("TbcPfj|TBC_PFJ.MUNICIPIO");
                }

                if (fieldlist.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    filters.Add("TbcPfj|NomeFantasiaApelido");
                    filters.Add("TbcPfj|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }

                if (fieldlist.Contains("TBC_PFJ.NUMERO"))
                {
                    filters.Add("TbcPfj|Numero");
                    filters.Add("TbcPfj|TBC_PFJ.NUMERO");
                }

                if (fieldlist.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    filters.Add("TbcPfj|ObsEndereco");
                    filters.Add("TbcPfj|TBC_PFJ.OBS_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ.PAIS"))
                {
                    filters.Add("TbcPfj|Pais");
                    filters.Add("TbcPfj|TBC_PFJ.PAIS");
                }

                // The longest name in the set must match character for character. A shortened
                // column name in the returned array would not be recognised.
                if (fieldlist.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    filters.Add("TbcPfj|RazaoSocialNomeCompleto");
                    filters.Add("TbcPfj|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }

                // Last test of the TbcPfj section. If every TBC_PFJ column were listed, this
                // section plus the fixed pair would contribute sixty-six strings.
                if (fieldlist.Contains("TBC_PFJ.UF"))
                {
                    filters.Add("TbcPfj|Uf");
                    filters.Add("TbcPfj|TBC_PFJ.UF");
                }
            }

            #endregion

            #region Filtros para campos de domain service: TbcPfjTelefone
            // The same local array variable is reused for each table. Every section assigns it
            // before testing it, so a section never reads another section's result.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_TELEFONE");
            // Worked example: if the array is ["TBC_PFJ_TELEFONE.DDD", "TBC_PFJ_TELEFONE.RAMAL"],
            // this section adds four strings in order: TbcPfjTelefone|Ddd,
            // TbcPfjTelefone|TBC_PFJ_TELEFONE.DDD, TbcPfjTelefone|Ramal,
            // TbcPfjTelefone|TBC_PFJ_TELEFONE.RAMAL.
            if (fieldlist.Length > 0)
            {
                // The TbcPfjTelefone section tests eight columns and so can add up to sixteen
                // strings. It has no unconditional pairs, so with an empty array it adds nothing.
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDD"))
                {
                    filters.Add("TbcPfjTelefone|Ddd");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.DDD");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDI"))
                {
                    filters.Add("TbcPfjTelefone|Ddi");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.DDI");
                }

                // The phone table's own identifier column is tested like the others and produces
                // an IdPfjTelefone pair when listed.
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefone|IdPfjTelefone");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE");
                }

                // The INATIVO column name recurs in several tables. Because each test includes the
                // table prefix, TBC_PFJ_TELEFONE.INATIVO never matches
                // TBC_PFJ_END_ELETRONICO.INATIVO or TBC_PFJ_ENDERECO.INATIVO.
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.INATIVO"))
                {
                    filters.Add("TbcPfjTelefone|Inativo");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefone|LxTipoTelefone");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.OBS_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefone|ObsTelefone");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.OBS_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.RAMAL"))
                {
                    filters.Add("TbcPfjTelefone|Ramal");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.RAMAL");
                }

                // Last phone column. The paths on the right here start with TBC_PFJ_TELEFONE, not
                // TBC_PFJ, unlike the sections that map TBC_PFJ columns.
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.TELEFONE"))
                {
                    filters.Add("TbcPfjTelefone|Telefone");
                    filters.Add("TbcPfjTelefone|TBC_PFJ_TELEFONE.TELEFONE");
                }
            }
            #endregion

            #region Filtros para campos de domain service: TbcPfjEndEletronico
            // Electronic-address columns are looked up under their own table name. This array
            // drives three sections: this one and the Transportadora and Fornecedor variants
            // further down.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_END_ELETRONICO");
            if (fieldlist.Length > 0)
            {
                // Five columns are known for TBC_PFJ_END_ELETRONICO, so this section adds at most
                // ten strings.
                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronico|EnderecoEletronico");
                    filters.Add("TbcPfjEndEletronico|TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO");
                }

                // The identifier column of this table is included when listed, same as the other
                // columns.
                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronico|IdPfjEndEletronico");
                    filters.Add("TbcPfjEndEletronico|TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO");
                }

                // Same INATIVO rule as in the phone table: the table prefix keeps the match
                // specific to TBC_PFJ_END_ELETRONICO.
                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.INATIVO"))
                {
                    filters.Add("TbcPfjEndEletronico|Inativo");
                    filters.Add("TbcPfjEndEletronico|TBC_PFJ_END_ELETRONICO.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronico|LxTipoEndEletronico");
                    filters.Add("TbcPfjEndEletronico|TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronico|ObsEndEletronico");
                    filters.Add("TbcPfjEndEletronico|TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO");
                }
            }
            #endregion

            // The TbcTransportadora shape gets two unconditional pairs before its conditional
            // section. The first maps IdTransportadora to a path that walks from TBC_PFJ through
            // TBC_TRANSPORTADORA_LISTA to its ID_TRANSPORTADORA column.
            filters.Add("TbcTransportadora|IdTransportadora");
            // This is a three-part path, unlike the two-part TABLE.COLUMN paths used by the
            // conditional blocks. No disabled-list test is ever made for it, so it is present on
            // every call.
            filters.Add("TbcTransportadora|TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA");


            // As with TbcPfj, Logradouro is always added for this shape and never tested against
            // the disabled list. The path still points at TBC_PFJ, because TbcTransportadora draws
            // that column from the same table.
            filters.Add("TbcTransportadora|Logradouro");
            filters.Add("TbcTransportadora|TBC_PFJ.LOGRADOURO");

            #region Filtros para campos de domain service: TbcTransportadora
            // The TBC_PFJ list is requested again with the same table name, and the
            // TbcTransportadora section tests the same thirty-two columns as the TbcPfj section.
            // Only the entity prefix on each string changes.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // Worked example: if the TBC_PFJ array holds only "TBC_PFJ.CEP", this section adds
            // TbcTransportadora|Cep and TbcTransportadora|TBC_PFJ.CEP. The TbcPfj, TbcFornecedor
            // and TbcFilial sections add matching pairs under their own prefixes.
            if (fieldlist.Length > 0)
            {
                // From here on each block mirrors the TbcPfj block of the same column, with a
                // different prefix. A column added to one of these mirrored sections has to be
                // added to all four.
                if (fieldlist.Contains("TBC_PFJ.BAIRRO"))
                {
                    filters.Add("TbcTransportadora|Bairro");
                    filters.Add("TbcTransportadora|TBC_PFJ.BAIRRO");
                }

                if (fieldlist.Contains("TBC_PFJ.CEP"))
                {
                    filters.Add("TbcTransportadora|Cep");
                    filters.Add("TbcTransportadora|TBC_PFJ.CEP");
                }

                if (fieldlist.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    filters.Add("TbcTransportadora|CnpjCpf");
                    filters.Add("TbcTransportadora|TBC_PFJ.CNPJ_CPF");
                }

                if (fieldlist.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    filters.Add("TbcTransportadora|CodigoPfj");
                    filters.Add("TbcTransportadora|TBC_PFJ.CODIGO_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    filters.Add("TbcTransportadora|Complemento");
                    filters.Add("TbcTransportadora|TBC_PFJ.COMPLEMENTO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    filters.Add("TbcTransportadora|DataAlteracao");
                    filters.Add("TbcTransportadora|TBC_PFJ.DATA_ALTERACAO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    filters.Add("TbcTransportadora|DataCadastro");
                    filters.Add("TbcTransportadora|TBC_PFJ.DATA_CADASTRO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    filters.Add("TbcTransportadora|DddCelular");
                    filters.Add("TbcTransportadora|TBC_PFJ.DDD_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    filters.Add("TbcTransportadora|DddFixo");
                    filters.Add("TbcTransportadora|TBC_PFJ.DDD_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    filters.Add("TbcTransportadora|DdiCelular");
                    filters.Add("TbcTransportadora|TBC_PFJ.DDI_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    filters.Add("TbcTransportadora|DdiFixo");
                    filters.Add("TbcTransportadora|TBC_PFJ.DDI_FIXO");
                }

                // Email and phone columns for this shape come from TBC_PFJ, as the right-hand
                // paths show. They are separate from the TbcPfjTelefoneTransportadora and
                // TbcPfjEndEletronicoTransportadora sections below.
                if (fieldlist.Contains("TBC_PFJ.EMAIL"))
                {
                    filters.Add("TbcTransportadora|Email");
                    filters.Add("TbcTransportadora|TBC_PFJ.EMAIL");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    filters.Add("TbcTransportadora|FoneCelular");
                    filters.Add("TbcTransportadora|TBC_PFJ.FONE_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    filters.Add("TbcTransportadora|FoneFixo");
                    filters.Add("TbcTransportadora|TBC_PFJ.FONE_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.ID_PFJ"))
                {
                    filters.Add("TbcTransportadora|IdPfj");
                    filters.Add("TbcTransportadora|TBC_PFJ.ID_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    filters.Add("TbcTransportadora|IndicaClienteLoja");
                    filters.Add("TbcTransportadora|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    filters.Add("TbcTransportadora|IndicaEstrangeiro");
                    filters.Add("TbcTransportadora|TBC_PFJ.INDICA_ESTRANGEIRO");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    filters.Add("TbcTransportadora|IndicaFilial");
                    filters.Add("TbcTransportadora|TBC_PFJ.INDICA_FILIAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    filters.Add("TbcTransportadora|IndicaFornecedor");
                    filters.Add("TbcTransportadora|TBC_PFJ.INDICA_FORNECEDOR");
                }

                // Every TBC_PFJ flag column, including INDICA_TRANSPORTADORA, is tested here in
                // the same way. The code does not give a shape's own flag any special treatment.
                if (fieldlist.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    filters.Add("TbcTransportadora|IndicaTransportadora");
                    filters.Add("TbcTransportadora|TBC_PFJ.INDICA_TRANSPORTADORA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcTransportadora|InscrEstadual");
                    filters.Add("TbcTransportadora|TBC_PFJ.INSCR_ESTADUAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    filters.Add("TbcTransportadora|InscricaoSuframa");
                    filters.Add("TbcTransportadora|TBC_PFJ.INSCRICAO_SUFRAMA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    filters.Add("TbcTransportadora|InscrMunicipal");
                    filters.Add("TbcTransportadora|TBC_PFJ.INSCR_MUNICIPAL");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    filters.Add("TbcTransportadora|LxPfjFisicaJuridica");
                    filters.Add("TbcTransportadora|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    filters.Add("TbcTransportadora|LxTipoLogradouro");
                    filters.Add("TbcTransportadora|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    filters.Add("TbcTransportadora|Municipio");
                    filters.Add("TbcTransportadora|TBC_PFJ.MUNICIPIO");
                }

                if (fieldlist.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    filters.Add("TbcTransportadora|NomeFantasiaApelido");
                    filters.Add("TbcTransportadora|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }

                if (fieldlist.Contains("TBC_PFJ.NUMERO"))
                {
                    filters.Add("TbcTransportadora|Numero");
                    filters.Add("TbcTransportadora|TBC_PFJ.NUMERO");
                }

                if (fieldlist.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    filters.Add("TbcTransportadora|ObsEndereco");
                    filters.Add("TbcTransportadora|TBC_PFJ.OBS_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ.PAIS"))
                {
                    filters.Add("TbcTransportadora|Pais");
                    filters.Add("TbcTransportadora|TBC_PFJ.PAIS");
                }

                if (fieldlist.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    filters.Add("TbcTransportadora|RazaoSocialNomeCompleto");
                    filters.Add("TbcTransportadora|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }

                // End of the TbcTransportadora mirror. Together with its four fixed strings, this
                // shape contributes between four and sixty-eight strings.
                if (fieldlist.Contains("TBC_PFJ.UF"))
                {
                    filters.Add("TbcTransportadora|Uf");
                    filters.Add("TbcTransportadora|TBC_PFJ.UF");
                }
            }

            #endregion

            /* Filtros de TbcFornecedor */

            filters.Add("TbcFornecedor|CodTabelaPreco");
            // Here the second string of the pair is the literal '' rather than a column path. The
            // same "TbcFornecedor|''" string appears more than once in the list. This is allowed,
            // since a List keeps duplicates, and each copy stays next to the property it belongs
            // to.
            filters.Add("TbcFornecedor|''");

            // Again a literal instead of a path, paired with DescTabelaPreco. Removing one of
            // these duplicate-looking lines would break the pairing of every later entry.
            filters.Add("TbcFornecedor|DescTabelaPreco");
            filters.Add("TbcFornecedor|''");

            // The identifier path walks from TBC_PFJ through TBC_FORNECEDOR_LISTA, in the same way
            // the TbcTransportadora identifier walks through its own list navigation.
            filters.Add("TbcFornecedor|IdFornecedor");
            filters.Add("TbcFornecedor|TBC_PFJ.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR");

            // The next three fixed pairs go one level deeper, through MVD_DOCUMENTO_CLASSE under
            // the supplier list, giving four-part paths. All three are always added.
            filters.Add("TbcFornecedor|IdDocumentoClasse");
            // Paths of this depth are never compared with any disabled list. They reach the result
            // only through these unconditional additions.
            filters.Add("TbcFornecedor|TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.ID_DOCUMENTO_CLASSE");

            filters.Add("TbcFornecedor|CodDocumentoClasse");
            filters.Add("TbcFornecedor|TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE");

            filters.Add("TbcFornecedor|DescDocumentoClasse");
            filters.Add("TbcFornecedor|TBC_PFJ.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE");


            // Logradouro is again fixed for this shape. TbcFornecedor therefore has seven
            // unconditional pairs (fourteen strings) before its conditional section.
            filters.Add("TbcFornecedor|Logradouro");
            filters.Add("TbcFornecedor|TBC_PFJ.LOGRADOURO");

            #region Filtros para campos de domain service: TbcFornecedor
            // TBC_PFJ is requested a third time and tested against the same column set. Any change
            // to the TBC_PFJ column set must be reflected here as well.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // With an empty array the TbcFornecedor shape contributes only its fourteen fixed
            // strings. With all thirty-two columns listed it contributes seventy-eight.
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("TBC_PFJ.BAIRRO"))
                {
                    filters.Add("TbcFornecedor|Bairro");
                    filters.Add("TbcFornecedor|TBC_PFJ.BAIRRO");
                }

                if (fieldlist.Contains("TBC_PFJ.CEP"))
                {
                    filters.Add("TbcFornecedor|Cep");
                    filters.Add("TbcFornecedor|TBC_PFJ.CEP");
                }

                if (fieldlist.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    filters.Add("TbcFornecedor|CnpjCpf");
                    filters.Add("TbcFornecedor|TBC_PFJ.CNPJ_CPF");
                }

                if (fieldlist.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    filters.Add("TbcFornecedor|CodigoPfj");
                    filters.Add("TbcFornecedor|TBC_PFJ.CODIGO_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    filters.Add("TbcFornecedor|Complemento");
                    filters.Add("TbcFornecedor|TBC_PFJ.COMPLEMENTO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    filters.Add("TbcFornecedor|DataAlteracao");
                    filters.Add("TbcFornecedor|TBC_PFJ.DATA_ALTERACAO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    filters.Add("TbcFornecedor|DataCadastro");
                    filters.Add("TbcFornecedor|TBC_PFJ.DATA_CADASTRO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    filters.Add("TbcFornecedor|DddCelular");
                    filters.Add("TbcFornecedor|TBC_PFJ.DDD_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    filters.Add("TbcFornecedor|DddFixo");
                    filters.Add("TbcFornecedor|TBC_PFJ.DDD_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    filters.Add("TbcFornecedor|DdiCelular");
                    filters.Add("TbcFornecedor|TBC_PFJ.DDI_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    filters.Add("TbcFornecedor|DdiFixo");
                    filters.Add("TbcFornecedor|TBC_PFJ.DDI_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.EMAIL"))
                {
                    filters.Add("TbcFornecedor|Email");
                    filters.Add("TbcFornecedor|TBC_PFJ.EMAIL");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    filters.Add("TbcFornecedor|FoneCelular");
                    filters.Add("TbcFornecedor|TBC_PFJ.FONE_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    filters.Add("TbcFornecedor|FoneFixo");
                    filters.Add("TbcFornecedor|TBC_PFJ.FONE_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.ID_PFJ"))
                {
                    filters.Add("TbcFornecedor|IdPfj");
                    filters.Add("TbcFornecedor|TBC_PFJ.ID_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    filters.Add("TbcFornecedor|IndicaClienteLoja");
                    filters.Add("TbcFornecedor|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    filters.Add("TbcFornecedor|IndicaEstrangeiro");
                    filters.Add("TbcFornecedor|TBC_PFJ.INDICA_ESTRANGEIRO");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    filters.Add("TbcFornecedor|IndicaFilial");
                    filters.Add("TbcFornecedor|TBC_PFJ.INDICA_FILIAL");
                }

                // The same flag-column pattern as in the other mirrors, now under the
                // TbcFornecedor prefix.
                if (fieldlist.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    filters.Add("TbcFornecedor|IndicaFornecedor");
                    filters.Add("TbcFornecedor|TBC_PFJ.INDICA_FORNECEDOR");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    filters.Add("TbcFornecedor|IndicaTransportadora");
                    filters.Add("TbcFornecedor|TBC_PFJ.INDICA_TRANSPORTADORA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcFornecedor|InscrEstadual");
                    filters.Add("TbcFornecedor|TBC_PFJ.INSCR_ESTADUAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    filters.Add("TbcFornecedor|InscricaoSuframa");
                    filters.Add("TbcFornecedor|TBC_PFJ.INSCRICAO_SUFRAMA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    filters.Add("TbcFornecedor|InscrMunicipal");
                    filters.Add("TbcFornecedor|TBC_PFJ.INSCR_MUNICIPAL");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    filters.Add("TbcFornecedor|LxPfjFisicaJuridica");
                    filters.Add("TbcFornecedor|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    filters.Add("TbcFornecedor|LxTipoLogradouro");
                    filters.Add("TbcFornecedor|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    filters.Add("TbcFornecedor|Municipio");
                    filters.Add("TbcFornecedor|TBC_PFJ.MUNICIPIO");
                }

                if (fieldlist.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    filters.Add("TbcFornecedor|NomeFantasiaApelido");
                    filters.Add("TbcFornecedor|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }

                if (fieldlist.Contains("TBC_PFJ.NUMERO"))
                {
                    filters.Add("TbcFornecedor|Numero");
                    filters.Add("TbcFornecedor|TBC_PFJ.NUMERO");
                }

                if (fieldlist.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    filters.Add("TbcFornecedor|ObsEndereco");
                    filters.Add("TbcFornecedor|TBC_PFJ.OBS_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ.PAIS"))
                {
                    filters.Add("TbcFornecedor|Pais");
                    filters.Add("TbcFornecedor|TBC_PFJ.PAIS");
                }

                if (fieldlist.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    filters.Add("TbcFornecedor|RazaoSocialNomeCompleto");
                    filters.Add("TbcFornecedor|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }

                // Last TbcFornecedor block. The two Fornecedor-specific sections for phones and
                // electronic addresses appear further down.
                if (fieldlist.Contains("TBC_PFJ.UF"))
                {
                    filters.Add("TbcFornecedor|Uf");
                    filters.Add("TbcFornecedor|TBC_PFJ.UF");
                }
            }

            #endregion

            /* Filtros de TbcFilial */

            filters.Add("TbcFilial|BandeiraRede");
            // This entry carries the literal 0 as its second string. TbcFilial mixes three kinds
            // of right-hand values: the literal 0, the literal '', and the literal false. Each is
            // kept exactly as written, because it is stored as text, not converted.
            filters.Add("TbcFilial|0");

            filters.Add("TbcFilial|CodBandeiraRede");
            filters.Add("TbcFilial|''");

            filters.Add("TbcFilial|CodCanalVenda");
            filters.Add("TbcFilial|''");

            filters.Add("TbcFilial|CodDeposito");
            filters.Add("TbcFilial|''");

            filters.Add("TbcFilial|CodRegiaoComercial");
            filters.Add("TbcFilial|''");

            // Boolean-style properties in this group are paired with the text false. The list
            // holds strings only, so any interpretation of that text happens wherever the list is
            // read.
            filters.Add("TbcFilial|CtrlStkLocalizacao");
            filters.Add("TbcFilial|false");

            filters.Add("TbcFilial|CtrlStkLote");
            filters.Add("TbcFilial|false");

            filters.Add("TbcFilial|DescBandeiraRede");
            filters.Add("TbcFilial|''");

            filters.Add("TbcFilial|DescCanalVenda");
            filters.Add("TbcFilial|''");

            filters.Add("TbcFilial|DescRegiaoComercial");
            filters.Add("TbcFilial|''");

            // Among the fixed TbcFilial pairs this is the only one whose second string is a path.
            // It goes through TBC_FILIAL_LISTA, in the same way TbcFornecedor and
            // TbcTransportadora reach their identifiers.
            filters.Add("TbcFilial|IdFilialPfj");
            filters.Add("TbcFilial|TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ");

            // The identifier-like properties IdLjvCanalVenda and IdRegiaoComercial are paired with
            // the literal 0, not with a path. No disabled-list test affects them.
            filters.Add("TbcFilial|IdLjvCanalVenda");
            filters.Add("TbcFilial|0");

            filters.Add("TbcFilial|IdRegiaoComercial");
            filters.Add("TbcFilial|0");

            filters.Add("TbcFilial|IncluiDeposito");
            filters.Add("TbcFilial|false");

            filters.Add("TbcFilial|IncluiLoja");
            filters.Add("TbcFilial|false");

            filters.Add("TbcFilial|IndicaEcommerce");
            filters.Add("TbcFilial|false");

            filters.Add("TbcFilial|IndicaFranquia");
            filters.Add("TbcFilial|false");


            // With Logradouro, TbcFilial has eighteen fixed pairs (thirty-six strings). Adding
            // these to the fixed entries of the other shapes gives fifty-six strings that appear
            // on every call, even when every disabled list is empty.
            filters.Add("TbcFilial|Logradouro");
            filters.Add("TbcFilial|TBC_PFJ.LOGRADOURO");

            #region Filtros para campos de domain service: TbcFilial
            // TBC_PFJ is requested for the fourth mirrored section, and the prefix is now
            // TbcFilial. The tested columns are the same thirty-two.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // As in the other mirrors, the guard only avoids running tests that would all fail on
            // an empty array.
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("TBC_PFJ.BAIRRO"))
                {
                    filters.Add("TbcFilial|Bairro");
                    filters.Add("TbcFilial|TBC_PFJ.BAIRRO");
                }

                if (fieldlist.Contains("TBC_PFJ.CEP"))
                {
                    filters.Add("TbcFilial|Cep");
                    filters.Add("TbcFilial|TBC_PFJ.CEP");
                }

                if (fieldlist.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    filters.Add("TbcFilial|CnpjCpf");
                    filters.Add("TbcFilial|TBC_PFJ.CNPJ_CPF");
                }

                if (fieldlist.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    filters.Add("TbcFilial|CodigoPfj");
                    filters.Add("TbcFilial|TBC_PFJ.CODIGO_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    filters.Add("TbcFilial|Complemento");
                    filters.Add("TbcFilial|TBC_PFJ.COMPLEMENTO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    filters.Add("TbcFilial|DataAlteracao");
                    filters.Add("TbcFilial|TBC_PFJ.DATA_ALTERACAO");
                }

                if (fieldlist.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    filters.Add("TbcFilial|DataCadastro");
                    filters.Add("TbcFilial|TBC_PFJ.DATA_CADASTRO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    filters.Add("TbcFilial|DddCelular");
                    filters.Add("TbcFilial|TBC_PFJ.DDD_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    filters.Add("TbcFilial|DddFixo");
                    filters.Add("TbcFilial|TBC_PFJ.DDD_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    filters.Add("TbcFilial|DdiCelular");
                    filters.Add("TbcFilial|TBC_PFJ.DDI_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    filters.Add("TbcFilial|DdiFixo");
                    filters.Add("TbcFilial|TBC_PFJ.DDI_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.EMAIL"))
                {
                    filters.Add("TbcFilial|Email");
                    filters.Add("TbcFilial|TBC_PFJ.EMAIL");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    filters.Add("TbcFilial|FoneCelular");
                    filters.Add("TbcFilial|TBC_PFJ.FONE_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    filters.Add("TbcFilial|FoneFixo");
                    filters.Add("TbcFilial|TBC_PFJ.FONE_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.ID_PFJ"))
                {
                    filters.Add("TbcFilial|IdPfj");
                    filters.Add("TbcFilial|TBC_PFJ.ID_PFJ");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    filters.Add("TbcFilial|IndicaClienteLoja");
                    filters.Add("TbcFilial|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    filters.Add("TbcFilial|IndicaEstrangeiro");
                    filters.Add("TbcFilial|TBC_PFJ.INDICA_ESTRANGEIRO");
                }

                // The INDICA_FILIAL test is ordinary here too. The shape's own flag is included
                // only when the column is listed, like any other flag.
                if (fieldlist.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    filters.Add("TbcFilial|IndicaFilial");
                    filters.Add("TbcFilial|TBC_PFJ.INDICA_FILIAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    filters.Add("TbcFilial|IndicaFornecedor");
                    filters.Add("TbcFilial|TBC_PFJ.INDICA_FORNECEDOR");
                }

                if (fieldlist.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    filters.Add("TbcFilial|IndicaTransportadora");
                    filters.Add("TbcFilial|TBC_PFJ.INDICA_TRANSPORTADORA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcFilial|InscrEstadual");
                    filters.Add("TbcFilial|TBC_PFJ.INSCR_ESTADUAL");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    filters.Add("TbcFilial|InscricaoSuframa");
                    filters.Add("TbcFilial|TBC_PFJ.INSCRICAO_SUFRAMA");
                }

                if (fieldlist.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    filters.Add("TbcFilial|InscrMunicipal");
                    filters.Add("TbcFilial|TBC_PFJ.INSCR_MUNICIPAL");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    filters.Add("TbcFilial|LxPfjFisicaJuridica");
                    filters.Add("TbcFilial|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }

                if (fieldlist.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    filters.Add("TbcFilial|LxTipoLogradouro");
                    filters.Add("TbcFilial|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    filters.Add("TbcFilial|Municipio");
                    filters.Add("TbcFilial|TBC_PFJ.MUNICIPIO");
                }

                if (fieldlist.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    filters.Add("TbcFilial|NomeFantasiaApelido");
                    filters.Add("TbcFilial|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }

                if (fieldlist.Contains("TBC_PFJ.NUMERO"))
                {
                    filters.Add("TbcFilial|Numero");
                    filters.Add("TbcFilial|TBC_PFJ.NUMERO");
                }

                if (fieldlist.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    filters.Add("TbcFilial|ObsEndereco");
                    filters.Add("TbcFilial|TBC_PFJ.OBS_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ.PAIS"))
                {
                    filters.Add("TbcFilial|Pais");
                    filters.Add("TbcFilial|TBC_PFJ.PAIS");
                }

                if (fieldlist.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    filters.Add("TbcFilial|RazaoSocialNomeCompleto");
                    filters.Add("TbcFilial|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }

                // End of the TbcFilial mirror. TbcFilial contributes at most thirty-six plus
                // sixty-four strings.
                if (fieldlist.Contains("TBC_PFJ.UF"))
                {
                    filters.Add("TbcFilial|Uf");
                    filters.Add("TbcFilial|TBC_PFJ.UF");
                }
            }

            #endregion

            /* Filtros de CaixaClienteInfo */
            #region Filtros para campos de domain service: CaixaClienteInfo
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // CaixaClienteInfo uses the TBC_PFJ array too, but it tests only five columns:
            // CNPJ_CPF, FONE_CELULAR, FONE_FIXO, ID_PFJ and NOME_FANTASIA_APELIDO. Other listed
            // TBC_PFJ columns add nothing under this prefix.
            if (fieldlist.Length > 0)
            {
                // This section has no unconditional pairs, not even Logradouro. An empty TBC_PFJ
                // array therefore leaves CaixaClienteInfo entirely out of the result.
                if (fieldlist.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    filters.Add("CaixaClienteInfo|CnpjCpf");
                    filters.Add("CaixaClienteInfo|TBC_PFJ.CNPJ_CPF");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    filters.Add("CaixaClienteInfo|FoneCelular");
                    filters.Add("CaixaClienteInfo|TBC_PFJ.FONE_CELULAR");
                }

                if (fieldlist.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    filters.Add("CaixaClienteInfo|FoneFixo");
                    filters.Add("CaixaClienteInfo|TBC_PFJ.FONE_FIXO");
                }

                if (fieldlist.Contains("TBC_PFJ.ID_PFJ"))
                {
                    filters.Add("CaixaClienteInfo|IdPfj");
                    filters.Add("CaixaClienteInfo|TBC_PFJ.ID_PFJ");
                }

                // Last of the five CaixaClienteInfo tests. Listing TBC_PFJ.NOME_FANTASIA_APELIDO
                // adds pairs under all five TBC_PFJ-based prefixes at once.
                if (fieldlist.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    filters.Add("CaixaClienteInfo|NomeFantasiaApelido");
                    filters.Add("CaixaClienteInfo|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }
            }

            #endregion

            /* Filtros de TbcPfjEndEletronicoTransportadora */
            #region Filtros para campos de domain service: TbcPfjEndEletronicoTransportadora
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_END_ELETRONICO");
            // The same TBC_PFJ_END_ELETRONICO column set is tested again, now emitted under the
            // TbcPfjEndEletronicoTransportadora prefix. The paths on the right are identical to
            // those in the TbcPfjEndEletronico section.
            if (fieldlist.Length > 0)
            {
                // Each column listed for TBC_PFJ_END_ELETRONICO produces two pairs: one from the
                // earlier section and one from this section. A third pair comes from the
                // Fornecedor variant below.
                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoTransportadora|EnderecoEletronico");
                    filters.Add("TbcPfjEndEletronicoTransportadora|TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoTransportadora|IdPfjEndEletronico");
                    filters.Add("TbcPfjEndEletronicoTransportadora|TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.INATIVO"))
                {
                    filters.Add("TbcPfjEndEletronicoTransportadora|Inativo");
                    filters.Add("TbcPfjEndEletronicoTransportadora|TBC_PFJ_END_ELETRONICO.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoTransportadora|LxTipoEndEletronico");
                    filters.Add("TbcPfjEndEletronicoTransportadora|TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoTransportadora|ObsEndEletronico");
                    filters.Add("TbcPfjEndEletronicoTransportadora|TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO");
                }
            }
            #endregion

            /* Filtros de TbcPfjTelefoneTransportadora */
            #region Filtros para campos de domain service: TbcPfjTelefoneTransportadora
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_TELEFONE");
            // The phone table is requested a third time. Its eight columns are emitted here under
            // the TbcPfjTelefoneTransportadora prefix.
            if (fieldlist.Length > 0)
            {
                // Example: if only TBC_PFJ_TELEFONE.DDD is listed, the result gains Ddd pairs
                // under TbcPfjTelefone, TbcPfjTelefoneTransportadora and TbcPfjTelefoneFornecedor,
                // six strings in all.
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDD"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|Ddd");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.DDD");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDI"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|Ddi");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.DDI");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|IdPfjTelefone");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.INATIVO"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|Inativo");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|LxTipoTelefone");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.OBS_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|ObsTelefone");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.OBS_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.RAMAL"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|Ramal");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.RAMAL");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneTransportadora|Telefone");
                    filters.Add("TbcPfjTelefoneTransportadora|TBC_PFJ_TELEFONE.TELEFONE");
                }
            }
            #endregion

            /* Filtros de TbcPfjEndEletronicoFornecedor */
            #region Filtros para campos de domain service: TbcPfjEndEletronicoFornecedor
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_END_ELETRONICO");
            // The Fornecedor variant of the electronic-address section. Its tests and paths are
            // the same as in the two earlier sections; only the prefix differs.
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoFornecedor|EnderecoEletronico");
                    filters.Add("TbcPfjEndEletronicoFornecedor|TBC_PFJ_END_ELETRONICO.ENDERECO_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoFornecedor|IdPfjEndEletronico");
                    filters.Add("TbcPfjEndEletronicoFornecedor|TBC_PFJ_END_ELETRONICO.ID_PFJ_END_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.INATIVO"))
                {
                    filters.Add("TbcPfjEndEletronicoFornecedor|Inativo");
                    filters.Add("TbcPfjEndEletronicoFornecedor|TBC_PFJ_END_ELETRONICO.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoFornecedor|LxTipoEndEletronico");
                    filters.Add("TbcPfjEndEletronicoFornecedor|TBC_PFJ_END_ELETRONICO.LX_TIPO_END_ELETRONICO");
                }

                if (fieldlist.Contains("TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO"))
                {
                    filters.Add("TbcPfjEndEletronicoFornecedor|ObsEndEletronico");
                    filters.Add("TbcPfjEndEletronicoFornecedor|TBC_PFJ_END_ELETRONICO.OBS_END_ELETRONICO");
                }
            }
            #endregion

            /* Filtros de TbcPfjTelefoneFornecedor */
            #region Filtros para campos de domain service: TbcPfjTelefoneFornecedor
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_TELEFONE");
            // The Fornecedor variant of the phone section. It is the third and last section built
            // on the TBC_PFJ_TELEFONE array.
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDD"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|Ddd");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.DDD");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.DDI"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|Ddi");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.DDI");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|IdPfjTelefone");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.ID_PFJ_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.INATIVO"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|Inativo");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.INATIVO");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|LxTipoTelefone");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.LX_TIPO_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.OBS_TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|ObsTelefone");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.OBS_TELEFONE");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.RAMAL"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|Ramal");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.RAMAL");
                }

                if (fieldlist.Contains("TBC_PFJ_TELEFONE.TELEFONE"))
                {
                    filters.Add("TbcPfjTelefoneFornecedor|Telefone");
                    filters.Add("TbcPfjTelefoneFornecedor|TBC_PFJ_TELEFONE.TELEFONE");
                }
            }
            #endregion

            // Store columns come from LJV_LOJA and are emitted under the LjvLoja prefix. This
            // section has no fixed pairs, so LjvLoja is absent from the result when nothing is
            // listed for that table.
            fieldlist = GetEDM().GetFilteringDisabledList("LJV_LOJA");
            // Twenty store columns are known, so this section adds at most forty strings.
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("LJV_LOJA.BAIRRO"))
                {
                    filters.Add("LjvLoja|Bairro");
                    filters.Add("LjvLoja|LJV_LOJA.BAIRRO");
                }

                if (fieldlist.Contains("LJV_LOJA.CEP"))
                {
                    filters.Add("LjvLoja|Cep");
                    filters.Add("LjvLoja|LJV_LOJA.CEP");
                }

                // LJV_LOJA uses CIDADE where the TBC_PFJ sections use MUNICIPIO. Each test must
                // use the column name of its own table.
                if (fieldlist.Contains("LJV_LOJA.CIDADE"))
                {
                    filters.Add("LjvLoja|Cidade");
                    filters.Add("LjvLoja|LJV_LOJA.CIDADE");
                }

                if (fieldlist.Contains("LJV_LOJA.COD_LOJA"))
                {
                    filters.Add("LjvLoja|CodLoja");
                    filters.Add("LjvLoja|LJV_LOJA.COD_LOJA");
                }

                if (fieldlist.Contains("LJV_LOJA.COMPLEMENTO"))
                {
                    filters.Add("LjvLoja|Complemento");
                    filters.Add("LjvLoja|LJV_LOJA.COMPLEMENTO");
                }

                // This table's change-date column is DATA_ATUALIZACAO, so a listed
                // TBC_PFJ.DATA_ALTERACAO does not affect LjvLoja.
                if (fieldlist.Contains("LJV_LOJA.DATA_ATUALIZACAO"))
                {
                    filters.Add("LjvLoja|DataAtualizacao");
                    filters.Add("LjvLoja|LJV_LOJA.DATA_ATUALIZACAO");
                }

                if (fieldlist.Contains("LJV_LOJA.DATA_CADASTRO"))
                {
                    filters.Add("LjvLoja|DataCadastro");
                    filters.Add("LjvLoja|LJV_LOJA.DATA_CADASTRO");
                }

                if (fieldlist.Contains("LJV_LOJA.DDD"))
                {
                    filters.Add("LjvLoja|Ddd");
                    filters.Add("LjvLoja|LJV_LOJA.DDD");
                }

                if (fieldlist.Contains("LJV_LOJA.DESC_LOJA"))
                {
                    filters.Add("LjvLoja|DescLoja");
                    filters.Add("LjvLoja|LJV_LOJA.DESC_LOJA");
                }

                if (fieldlist.Contains("LJV_LOJA.DESC_PAIS"))
                {
                    filters.Add("LjvLoja|DescPais");
                    filters.Add("LjvLoja|LJV_LOJA.DESC_PAIS");
                }

                if (fieldlist.Contains("LJV_LOJA.DESC_UF"))
                {
                    filters.Add("LjvLoja|DescUf");
                    filters.Add("LjvLoja|LJV_LOJA.DESC_UF");
                }

                if (fieldlist.Contains("LJV_LOJA.ID_LOJA"))
                {
                    filters.Add("LjvLoja|IdLoja");
                    filters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
                }

                // Unlike the other INATIVO columns in this method, this one is paired with a
                // property name that does not follow the column name.
                if (fieldlist.Contains("LJV_LOJA.INATIVO"))
                {
                    // INATIVO on LJV_LOJA becomes the property InativoLoja. Renaming either side
                    // must keep this specific pairing; it cannot be derived from the column name.
                    filters.Add("LjvLoja|InativoLoja");
                    filters.Add("LjvLoja|LJV_LOJA.INATIVO");
                }

                if (fieldlist.Contains("LJV_LOJA.INDICA_ECOMMERCE"))
                {
                    filters.Add("LjvLoja|IndicaEcommerce");
                    filters.Add("LjvLoja|LJV_LOJA.INDICA_ECOMMERCE");
                }

                if (fieldlist.Contains("LJV_LOJA.INDICA_FRANQUIA"))
                {
                    filters.Add("LjvLoja|IndicaFranquia");
                    filters.Add("LjvLoja|LJV_LOJA.INDICA_FRANQUIA");
                }

                if (fieldlist.Contains("LJV_LOJA.INDICA_SOMENTE_CRM"))
                {
                    filters.Add("LjvLoja|IndicaSomenteCrm");
                    filters.Add("LjvLoja|LJV_LOJA.INDICA_SOMENTE_CRM");
                }

                // Logradouro is conditional for LjvLoja. This differs from the TBC_PFJ-based
                // shapes, where it is always added.
                if (fieldlist.Contains("LJV_LOJA.LOGRADOURO"))
                {
                    filters.Add("LjvLoja|Logradouro");
                    filters.Add("LjvLoja|LJV_LOJA.LOGRADOURO");
                }

                if (fieldlist.Contains("LJV_LOJA.NUMERO"))
                {
                    filters.Add("LjvLoja|Numero");
                    filters.Add("LjvLoja|LJV_LOJA.NUMERO");
                }

                if (fieldlist.Contains("LJV_LOJA.TELEFONE"))
                {
                    filters.Add("LjvLoja|Telefone");
                    filters.Add("LjvLoja|LJV_LOJA.TELEFONE");
                }

                if (fieldlist.Contains("LJV_LOJA.TIPO_LOGRADOURO"))
                {
                    filters.Add("LjvLoja|TipoLogradouro");
                    filters.Add("LjvLoja|LJV_LOJA.TIPO_LOGRADOURO");
                }
            }

            // Warehouse columns come from STK_DEPOSITO, with five tests under the StkDeposito
            // prefix. These are separate from the TbcFilial CodDeposito and CtrlStk* entries,
            // which are always paired with literals.
            fieldlist = GetEDM().GetFilteringDisabledList("STK_DEPOSITO");
            if (fieldlist.Length > 0)
            {
                // Listing STK_DEPOSITO.COD_DEPOSITO adds a StkDeposito pair only. The fixed
                // TbcFilial|CodDeposito pair is unaffected either way.
                if (fieldlist.Contains("STK_DEPOSITO.COD_DEPOSITO"))
                {
                    filters.Add("StkDeposito|CodDeposito");
                    filters.Add("StkDeposito|STK_DEPOSITO.COD_DEPOSITO");
                }

                if (fieldlist.Contains("STK_DEPOSITO.CTRL_STK_LOCALIZACAO"))
                {
                    filters.Add("StkDeposito|CtrlStkLocalizacao");
                    filters.Add("StkDeposito|STK_DEPOSITO.CTRL_STK_LOCALIZACAO");
                }

                if (fieldlist.Contains("STK_DEPOSITO.CTRL_STK_LOTE"))
                {
                    filters.Add("StkDeposito|CtrlStkLote");
                    filters.Add("StkDeposito|STK_DEPOSITO.CTRL_STK_LOTE");
                }

                if (fieldlist.Contains("STK_DEPOSITO.DESC_DEPOSITO"))
                {
                    filters.Add("StkDeposito|DescDeposito");
                    filters.Add("StkDeposito|STK_DEPOSITO.DESC_DEPOSITO");
                }

                if (fieldlist.Contains("STK_DEPOSITO.ID_STK_DEPOSITO"))
                {
                    filters.Add("StkDeposito|IdStkDeposito");
                    filters.Add("StkDeposito|STK_DEPOSITO.ID_STK_DEPOSITO");
                }
            }

            // TBC_FILIAL_IEST_UF has just two known columns, so this section adds zero, two or
            // four strings.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_FILIAL_IEST_UF");
            if (fieldlist.Length > 0)
            {
                // The identifier test follows the same full-name matching as everywhere else.
                if (fieldlist.Contains("TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF"))
                {
                    filters.Add("TbcFilialIestUf|IdFilialIestUf");
                    filters.Add("TbcFilialIestUf|TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF");
                }

                if (fieldlist.Contains("TBC_FILIAL_IEST_UF.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcFilialIestUf|InscrEstadual");
                    filters.Add("TbcFilialIestUf|TBC_FILIAL_IEST_UF.INSCR_ESTADUAL");
                }
            }

            // Address rows of TBC_PFJ_ENDERECO are handled last, under the TbcPfjEndereco prefix.
            // This table carries its own copies of columns such as BAIRRO and CEP. Listing
            // TBC_PFJ.BAIRRO does not add TbcPfjEndereco|Bairro, and listing
            // TBC_PFJ_ENDERECO.BAIRRO does not add TbcPfj|Bairro.
            fieldlist = GetEDM().GetFilteringDisabledList("TBC_PFJ_ENDERECO");
            if (fieldlist.Length > 0)
            {
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.BAIRRO"))
                {
                    filters.Add("TbcPfjEndereco|Bairro");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.BAIRRO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.CEP"))
                {
                    filters.Add("TbcPfjEndereco|Cep");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.CEP");
                }

                // This column name exists only on TBC_PFJ_ENDERECO, so no other section reacts to
                // it.
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA"))
                {
                    filters.Add("TbcPfjEndereco|CnpjCpfColetaEntrega");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.CNPJ_CPF_COLETA_ENTREGA");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.COMPLEMENTO"))
                {
                    filters.Add("TbcPfjEndereco|Complemento");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.COMPLEMENTO");
                }

                // EX_ID_PFJ_ENDERECO and ID_PFJ_ENDERECO are two distinct columns with distinct
                // tests. Each gives its own pair.
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO"))
                {
                    filters.Add("TbcPfjEndereco|ExIdPfjEndereco");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.EX_ID_PFJ_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO"))
                {
                    filters.Add("TbcPfjEndereco|IdPfjEndereco");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.INATIVO"))
                {
                    filters.Add("TbcPfjEndereco|Inativo");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.INATIVO");
                }

                // The column and property names are used exactly as spelled here. A listed name
                // spelled any other way would not match.
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO"))
                {
                    filters.Add("TbcPfjEndereco|IndicaEnderecoUltilizado");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.INDICA_ENDERECO_ULTILIZADO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.INDICA_PRINCIPAL"))
                {
                    filters.Add("TbcPfjEndereco|IndicaPrincipal");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.INDICA_PRINCIPAL");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.INSCR_ESTADUAL"))
                {
                    filters.Add("TbcPfjEndereco|InscrEstadual");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.INSCR_ESTADUAL");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.INSCR_MUNICIPAL"))
                {
                    filters.Add("TbcPfjEndereco|InscrMunicipal");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.INSCR_MUNICIPAL");
                }

                // Logradouro is conditional for TbcPfjEndereco as well, unlike in the
                // TBC_PFJ-based shapes.
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.LOGRADOURO"))
                {
                    filters.Add("TbcPfjEndereco|Logradouro");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO"))
                {
                    filters.Add("TbcPfjEndereco|LxTipoEndereco");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.LX_TIPO_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO"))
                {
                    filters.Add("TbcPfjEndereco|LxTipoLogradouro");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.LX_TIPO_LOGRADOURO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.MUNICIPIO"))
                {
                    filters.Add("TbcPfjEndereco|Municipio");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.MUNICIPIO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.NOME_ENDERECO"))
                {
                    filters.Add("TbcPfjEndereco|NomeEndereco");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.NOME_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.NUMERO"))
                {
                    filters.Add("TbcPfjEndereco|Numero");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.NUMERO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.OBS_ENDERECO"))
                {
                    filters.Add("TbcPfjEndereco|ObsEndereco");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.OBS_ENDERECO");
                }

                if (fieldlist.Contains("TBC_PFJ_ENDERECO.PAIS"))
                {
                    filters.Add("TbcPfjEndereco|Pais");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.PAIS");
                }

                // Last test. The TbcPfjEndereco section knows twenty columns and adds at most
                // forty strings.
                if (fieldlist.Contains("TBC_PFJ_ENDERECO.UF"))
                {
                    filters.Add("TbcPfjEndereco|Uf");
                    filters.Add("TbcPfjEndereco|TBC_PFJ_ENDERECO.UF");
                }
            }


            // The caller receives the list in build order: fixed and conditional pairs interleaved
            // section by section, duplicates kept. Its count is always even, from fifty-six
            // strings when every disabled list is empty up to the sum of every section's maximum.
            return filters;
        }
    }
}
