/*
 * Turns the rows of an uploaded product file into SQL text for one of several import kinds, such
 * as inventory definition and count, price markdown by SKU or by article, stock transfer items,
 * supplier, store and local rule SKU links, labels, and check files. ValidaImportacao runs first
 * and builds, from form fields and the current environment, an INSERT header and a fixed prefix of
 * values for the kind. ConverteDadosParaTipoImportacao then loads the SKUs or articles the file
 * names, reports unknown codes and fills the inherited _registrosIncluir and _registrosAlterar
 * lists. GetComandoInclusao and GetComandoAlteracao turn those lists into a multi-row INSERT and a
 * series of UPDATE statements. Problems with individual file lines are not thrown. They are
 * gathered into one HTML message through PreencheMensagemErro, which is passed by reference to
 * every converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using Excel;
using Beltaro.Tools;
using Beltaro.Comum.BV.DomainApp;
using Beltaro.Comum.BV.Utils.ImportacaoArquivos;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    /// <summary>
    /// Holds the import kind and the posted form for one upload. ValidaImportacao must run before
    /// GetComandoInclusao, because every VALUES tuple starts with _comandoDadosFixo and the
    /// statement starts with _comandoLinhaInsert. Both strings stay empty until that call.
    /// </summary>
    public class ImportacaoSKU : AbstractImportacaoSKU, ITipoImportacao
    {
        /// <summary>
        /// Posted form values, read by key with GetValue(...).AttemptedValue. Each import kind
        /// reads its own id keys, such as IdColeta, IdStkRomaneio or IdLoja.
        /// </summary>
        private FormCollection _formData { get; set; }
        /// <summary>
        /// Comma-terminated list of values shared by every inserted row, for example the
        /// environment id and the parent document id. GetComandoInclusao writes it right after each
        /// opening parenthesis and then appends the row's own columns.
        /// </summary>
        private string _comandoDadosFixo = "";
        /// <summary>
        /// INSERT INTO ... VALUES header for the current kind. Its column order must match the
        /// prefix followed by the per-row columns that GetComandoInclusao writes.
        /// </summary>
        private string _comandoLinhaInsert = "";

        /// <summary>
        /// Only stores its arguments. No form value is parsed and no database query runs until
        /// ValidaImportacao or the conversion methods are called.
        /// </summary>
        public ImportacaoSKU(ArquivoProdutos tipoArquivo, FormCollection formData)
        {
            _tipoArquivo = tipoArquivo;
            _formData = formData;
        }
        /// <summary>
        /// Sets _comandoDadosFixo and _comandoLinhaInsert for the current type, plus the brand and
        /// sales channel filters for ItensRomaneio. Any failure is rethrown as
        /// BeltaroComumBVException carrying only the inner message. For types without a case here,
        /// both strings stay empty.
        /// </summary>
        public void ValidaImportacao()
        {
            try
            {
                // valida atributos especiais de cada tipo de importação
                var idBeltaroEnv = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaroEnvironment();
                // A missing current group becomes 0. The supplier, store and local rule kinds
                // write this 0 into the prefix and use it in their existence checks.
                var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault(0);
                // Only the listed kinds get a prefix and header. Label, check and order check
                // imports fall through, and both strings stay empty for them.
                switch (this._tipoArquivo)
                {
                    case ArquivoProdutos.DefinicaoInventario:
                        // int.Parse throws on a blank or non-numeric form value. The catch below
                        // turns that into a BeltaroComumBVException, so a missing definition id
                        // stops the import at validation.
                        var idStkRomaneioAjusteDef = int.Parse(this._formData.GetValue("IdStkRomaneioAjuste").AttemptedValue.ToString());
                        // Fills ID_BELTARO, ID_STK_ROMANEIO_AJUSTE, QTDE_CONTAGEM = 0 and
                        // QTDE_SALDO = 0. Each row then adds only ID_SKU.
                        this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idStkRomaneioAjusteDef.ToString() + ", 0, 0, ";
                        this._comandoLinhaInsert = "INSERT INTO LX_STK.STK_ROMANEIO_AJUSTE_ITEM (ID_BELTARO, ID_STK_ROMANEIO_AJUSTE, QTDE_CONTAGEM, QTDE_SALDO, ID_SKU) VALUES \n ";
                        break;
                    case ArquivoProdutos.ColetaInventario:
                        var idColeta = int.Parse(this._formData.GetValue("IdColeta").AttemptedValue.ToString());
                        // Fills ID_BELTARO, ID_COLETA and LX_STATUS_COLETA_ITEM = 0. Each row adds
                        // ID_SKU and QTDE_COLETADA.
                        this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idColeta.ToString() + ", 0, ";
                        this._comandoLinhaInsert = "INSERT INTO LX_STK.STK_COLETA_ITEM (ID_BELTARO, ID_COLETA, LX_STATUS_COLETA_ITEM, ID_SKU, QTDE_COLETADA) VALUES \n ";
                        break;
                    // Both markdown kinds write to the same table. By-SKU rows fill the article
                    // and SKU columns, while by-article rows leave both SKU columns NULL.
                    case ArquivoProdutos.RemarcacaoPreco:
                    case ArquivoProdutos.RemarcacaoPrecoArtigo:
                        int idRemarcacao;
                        // TryParse yields 0 for a blank or non-numeric id, so the check below
                        // skips the assignments rather than throwing.
                        int.TryParse(this._formData.GetValue("IdRemarcacao").AttemptedValue.ToString(), out idRemarcacao);
                        if (idRemarcacao > 0)
                        {
                            // The prefix fills ID_BELTARO and ID_REMARCACAO. GetComandoInclusao
                            // adds the other seven columns per row: article, SKU, smaller SKU and
                            // four price columns.
                            this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idRemarcacao.ToString() + ", ";
                            this._comandoLinhaInsert = "INSERT INTO LX_PRD.PRD_SKU_REMARCACAO (ID_BELTARO, ID_REMARCACAO, ID_ARTIGO, ID_SKU, ID_SKU_MENOR, PRECO, PRECO_ANTERIOR, PRECO_ORIGINAL, PRECO_ORIGINAL_ANTERIOR) VALUES \n ";
                        }
                        break;
                    case ArquivoProdutos.ItensRomaneio:
                        // Set before the id is checked, so these inherited flags are on for every
                        // transfer item import, even when no valid transfer id was posted.
                        this._filtraBandeiraRede = true;
                        this._filtraCanalVenda = true;
                        this._filtraSomenteSkuVenda = true;
                        int idRomaneio;
                        int.TryParse(this._formData.GetValue("IdStkRomaneio").AttemptedValue.ToString(), out idRomaneio);
                        if (idRomaneio > 0)
                        {
                            // The origin deposit comes from LJV_LOJA and the destination deposit
                            // from LJV_LOJA1. The stock movement factors come from the operation
                            // purpose, and brand and sales channel come from the origin store. The
                            // row is fetched once and used both for the filters and for the
                            // prefix.
                            var romaneio = (from f in this._bm.STK_ROMANEIO where f.ID_STK_ROMANEIO == idRomaneio select new { f.ID_STK_ROMANEIO, f.LJV_LOJA.ID_STK_DEPOSITO, f.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE, f.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR, ID_STK_DEPOSITO_DESTINO = f.LJV_LOJA1.ID_STK_DEPOSITO, f.DATA_STK_MOV, f.LX_STATUS_ROMANEIO, f.LJV_LOJA.ID_BANDEIRA_REDE, f.LJV_LOJA.ID_LJV_CANAL_VENDA }).FirstOrDefault();
                            // The brand and channel are copied only when the transfer's store has
                            // them. Otherwise _idBandeiraRede and _idCanalVenda keep whatever
                            // values they already held.
                            if (!romaneio.ID_BANDEIRA_REDE.IsNullOrEmpty() )
                                this._idBandeiraRede = romaneio.ID_BANDEIRA_REDE.Value;
                            if (!romaneio.ID_LJV_CANAL_VENDA.IsNullOrEmpty())
                                this._idCanalVenda = romaneio.ID_LJV_CANAL_VENDA;
                            // The prefix fills nine columns in header order. They are the
                            // environment, the transfer id, the movement date as a quoted yyyyMMdd
                            // literal, the status, the origin and destination deposits, the
                            // quantity factor (NULL when absent), the value factor (0 when absent)
                            // and NULL for QTDE_ROMANEIO_ITEM_RETORNADO. Each row then adds
                            // ID_SKU, quantity and value.
                            this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + romaneio.ID_STK_ROMANEIO.ToString() + ", '" + romaneio.DATA_STK_MOV.ToString("yyyyMMdd") + "', " + romaneio.LX_STATUS_ROMANEIO.ToString() + ", " + (romaneio.ID_STK_DEPOSITO.IsNullOrEmpty() ? "NULL" : romaneio.ID_STK_DEPOSITO.ToString()) + ", " + (romaneio.ID_STK_DEPOSITO_DESTINO.IsNullOrEmpty() ? "NULL" : romaneio.ID_STK_DEPOSITO_DESTINO.ToString()) + ", " + (romaneio.LX_FATOR_STK_MOV_QTDE.IsNullOrEmpty() ? "NULL" : romaneio.LX_FATOR_STK_MOV_QTDE.ToString()) + ", " + (romaneio.LX_FATOR_STK_MOV_VALOR.IsNullOrEmpty() ? "0" : romaneio.LX_FATOR_STK_MOV_VALOR.ToString()) + ", NULL, ";
                            this._comandoLinhaInsert = "INSERT INTO LX_STK.STK_ROMANEIO_ITEM ( ID_BELTARO, ID_STK_ROMANEIO, DATA_STK_MOV, LX_STATUS_ROMANEIO, ID_STK_DEPOSITO, ID_STK_DEPOSITO_DESTINO, LX_FATOR_STK_MOV_QTDE, LX_FATOR_STK_MOV_VALOR, QTDE_ROMANEIO_ITEM_RETORNADO, ID_SKU, QTDE_ROMANEIO_ITEM, VALOR_ROMANEIO_ITEM) VALUES \n ";
                        }
                        break;
                    case ArquivoProdutos.SKUFornecedor:
                        // Brand and channel filters are switched off for supplier links, and they
                        // stay off for the rest of this object's use.
                        this._filtraBandeiraRede = false;
                        this._filtraCanalVenda = false;
                        // Unlike the markdown and transfer cases, this uses int.Parse. A blank id
                        // throws and is reported by the catch, while 0 or a negative id just
                        // leaves both strings empty.
                        var idFornecedor = int.Parse(this._formData.GetValue("IdFornecedor").AttemptedValue.ToString());
                        if (idFornecedor > 0)
                        {
                            // Prefix fills ID_BELTARO, ID_FORNECEDOR and ID_GPECON_FILTRO. An
                            // absent current group becomes 0.
                            this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idFornecedor.ToString() + ", " + idGpecon.ToString() + ", ";
                            // The seven columns split into three from the prefix and four written
                            // per row: ID_SKU, the article's unit of measure, the SKU code as
                            // REF_FORNECEDOR and the SKU description as DESC_FORNECEDOR.
                            this._comandoLinhaInsert = @"INSERT INTO LX_PRD.PRD_SKU_FORNECEDOR ( 
                                                  ID_BELTARO,                                                   
                                                  ID_FORNECEDOR,                                                  
                                                  ID_GPECON_FILTRO,
                                                  ID_SKU,
                                                  ID_UNIDADE_MEDIDA,
                                                  REF_FORNECEDOR,
                                                  DESC_FORNECEDOR
                                                  ) VALUES ";
                        }
                        break;
                    case ArquivoProdutos.SKULoja:
                        // Store links skip the brand and channel filters, the same as supplier
                        // links.
                        this._filtraBandeiraRede = false;
                        this._filtraCanalVenda = false;
                        var idLoja = int.Parse(this._formData.GetValue("IdLoja").AttemptedValue.ToString());
                        if (idLoja > 0)
                        {
                            // Prefix fills ID_BELTARO, ID_LOJA and ID_GPECON. Each row adds
                            // ID_SKU, REF_SKU_LOJA and DESC_SKU_LOJA.
                            this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idLoja.ToString() + ", " + idGpecon.ToString() + ", ";
                            this._comandoLinhaInsert = @"INSERT INTO LX_PRD.PRD_SKU_LOJA ( 
								      ID_BELTARO,                                                   
								      ID_LOJA,                                                  
								      ID_GPECON,
								      ID_SKU,
								      REF_SKU_LOJA,
								      DESC_SKU_LOJA
								      ) VALUES ";
                        }


                        break;
                    case ArquivoProdutos.RegraLocalPrd:
                        // Local rule links also skip the brand and channel filters.
                        this._filtraBandeiraRede = false;
                        this._filtraCanalVenda = false;
                        var idLcfAgrupadorRegraLocal = int.Parse(this._formData.GetValue("IdLcfAgrupadorRegraLocal").AttemptedValue.ToString());
                        if (idLcfAgrupadorRegraLocal > 0)
                        {
                            // Here the group comes before the rule grouper id, matching this
                            // header's column order, unlike the supplier and store prefixes. Each
                            // row adds only ID_SKU.
                            this._comandoDadosFixo = (idBeltaroEnv.IsNullOrEmpty() ? "NULL" : idBeltaroEnv.ToString()) + ", " + idGpecon.ToString() + ", " + idLcfAgrupadorRegraLocal.ToString() + ", ";
                            this._comandoLinhaInsert = @"INSERT INTO LX_LCF.LCF_AGRUPADOR_REGRA_LOCAL_PRD ( 
                                                  ID_BELTARO,                                                                                                     
                                                  ID_GPECON,
                                                  ID_LCF_AGRUPADOR_REGRA_LOCAL,
                                                  ID_SKU
                                                  ) VALUES  ";
                        }


                        break;
                }
            }
            catch (Exception e)
            {
                throw new BeltaroComumBVException("Ocorreu um erro na Validação da Importação: " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Builds insert rows only, with no updates and no messages, for an inventory definition.
        /// File codes are matched to loaded SKUs, repeats are collapsed per SKU, and SKUs already
        /// in the definition are removed. For example, file lines A, A, B where B is already
        /// defined produce a single row for A.
        /// </summary>
        private void ConverteDadosParaDefinicaoInventario(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar)
        {

            // The inner join drops codes with no loaded SKU. The caller has already reported
            // those, so nothing is reported here. Grouping by IdSku makes repeated lines produce
            // one row, and Max only picks one code and one description per group.
            var dadosJuntos = dadosArquivo.Join(skusAImportar, arq => arq.Campo1, sku => sku.CodSku, (arq, sku) => new { arq, sku})
            
            //removendo os itens duplicados em caso de ser importado mais de 1 item para o mesmo endereço da definição de balanço
            .GroupBy(a => a.sku.IdSku, a => new { a.arq, a.sku })
			    .Select(grupo => new { IdSku = grupo.Key,
			        CodSku = grupo.Max(f=> f.sku.CodSku),
			        DescSku = grupo.Max(f => f.sku.DescSku)})
                ;

            var registrosIncluir = dadosJuntos
                .Select(g => new DadosSku()
                {
                    Sku = new Sku()
                    {
                        IdSku = g.IdSku,
                        CodSku = g.CodSku,
                        DescSku = g.DescSku
                    }
                }).ToList();


            // This is the same definition id that ValidaImportacao put into the prefix, so the
            // existence check and the inserted rows refer to the same definition.
            var idStkRomaneioAjuste = int.Parse(this._formData.GetValue("IdStkRomaneioAjuste").AttemptedValue.ToString());
            // The definition's current SKU ids are loaded once into memory. The filter below tests
            // Contains on this list instead of querying per row.
            var itensExistentesDefinicao = _bm.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.ID_STK_ROMANEIO_AJUSTE == idStkRomaneioAjuste).Select(f => f.ID_SKU).ToList();

            registrosIncluir = registrosIncluir
                .Where(f => !itensExistentesDefinicao.Contains(f.Sku.IdSku))
                .ToList();

            // Stored as plain objects for GetComandoInclusao, which casts each one back to
            // DadosSku. _registrosAlterar is not touched by this kind.
            this._registrosIncluir = registrosIncluir
                .Select(m => (object)m)
                .ToList();
        }

        /// <summary>
        /// Splits an inventory count file into new count items and updates of existing ones. Campo1
        /// is the SKU code and Campo2 the counted quantity. Quantities from the file are added to
        /// any quantity already counted for the same SKU.
        /// </summary>
        private void ConverteDadosParaColetaInventario(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto)
        {

            // Each line keeps the converted quantity and the ProblemaComConversao flag for Campo2,
            // so conversion problems can be reported without dropping the rest of the file.
            var skuQtde = dadosArquivo.Select(i =>
		        new
		        {
		            CodSku = i.Campo1,
		            QtdeColetada = ValidacaoImportacao.ConvertToDecimal(i.Campo2),
                    ProblemaComConversao = ValidacaoImportacao.ProblemaComConversao(i.Campo2)
		        }
		    ).ToList();

            var idColetaInventario = int.Parse(this._formData.GetValue("IdColeta").AttemptedValue.ToString());
            // Finds the transfer the count belongs to. The definition and adjustment lookups below
            // are keyed by that transfer, not by the count id.
            var idStkRomaneio = _bm.STK_COLETA.Where(f => f.ID_COLETA == idColetaInventario).Select(f => f.ID_STK_ROMANEIO).FirstOrDefault();

            // The SKU ids of every adjustment definition item tied to that transfer. An empty list
            // means there is no definition to restrict the import.
            var itensDaDefinicao = _bm.STK_ROMANEIO_AJUSTE_ITEM.Where(f => f.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO == idStkRomaneio).Select(f => f.ID_SKU).ToList();

            // FirstOrDefault gives 0 when the transfer has no adjustment row, which matches
            // neither PARCIAL here nor COMPLETO in the join filter below.
            int LxTipoAjuste = _bm.STK_ROMANEIO_AJUSTE.Where(f => f.ID_STK_ROMANEIO == idStkRomaneio).Select(f => f.LX_TIPO_AJUSTE).FirstOrDefault();

            int IsCompleto = Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_TIPO_AJUSTE.COMPLETO.Value);

            // For a partial adjustment with a non-empty definition, SKUs outside the definition
            // are reported here. The join below then leaves them out of both lists.
            if (LxTipoAjuste == Convert.ToInt32(Beltaro.Operacional.BM.Domains.LX_TIPO_AJUSTE.PARCIAL.Value) && itensDaDefinicao.Count > 0)
            {
                var notInDefSku = skusAImportar.Where(f => !itensDaDefinicao.Contains(f.IdSku)).Select(f => f.CodSku).ToList();
                PreencheMensagemErro(notInDefSku, "Os produtos a seguir não foram importados pois não foram encontrados na Definição do Inventário", ref mensagemRetorno, ref geraArquivoTexto);
            }

            // This only reports. skuQtde is not filtered here, so flagged lines still take part in
            // the join below.
            var skuCorrompidos = skuQtde.Where(f => f.ProblemaComConversao).Select(f => f.CodSku).ToList();
            PreencheMensagemErro(skuCorrompidos, "Os produtos a seguir não foram importados pois estão corrompidos no arquivo", ref mensagemRetorno, ref geraArquivoTexto);

            // Existing items of this count, loaded into memory. The join that follows pairs each
            // file line with the existing item for its SKU, keeps a SKU when there is no
            // definition, when the type is COMPLETO or when the SKU is in the definition, and
            // groups by SKU. Example: an existing item with 5 and file lines of 2 and 3 give 5 +
            // (2 + 3) = 10 with idColetaItem set.
            var skuColeta = this._bm.STK_COLETA_ITEM.Where(f => f.ID_COLETA == idColetaInventario).Select(f => new { ID_COLETA_ITEM = f.ID_COLETA_ITEM, ID_SKU = f.ID_SKU, QTDE_COLETADA = f.QTDE_COLETADA }).ToList();

			//juntando os produtos alvo da importação
			var juncao =
				skuQtde.Join(skusAImportar, arq => arq.CodSku, sku => sku.CodSku, (arq, sku) => new { arq, sku })
					.GroupJoin(skuColeta, skuQtdeSku => skuQtdeSku.sku.IdSku, itemColeta => itemColeta.ID_SKU,
					(skuQtdeSku, skuColetaAux) => new { skuQtdeSku, skuColetaAux })
					.SelectMany(skuQtdeGroup => skuQtdeGroup.skuColetaAux.DefaultIfEmpty(),
				(skuQtdeGroup, itemColeta) => new { skuQtdeGroup, itemColeta })
				.Where(a => !(LxTipoAjuste != IsCompleto && !itensDaDefinicao.Contains(a.skuQtdeGroup.skuQtdeSku.sku.IdSku)) || itensDaDefinicao.Count == 0)
				.GroupBy(a => a.skuQtdeGroup.skuQtdeSku.sku.IdSku, a => new { a.skuQtdeGroup.skuQtdeSku.arq, a.skuQtdeGroup.skuQtdeSku.sku, a.itemColeta })
			    .Select(grupo => new 
				{
					IdSku = grupo.Key,
			        CodSku = grupo.Max(f=> f.sku.CodSku),
			        DescSku = grupo.Max(f => f.sku.DescSku),
					idColetaItem = grupo.Max(f => f.itemColeta == null? (int?) null : f.itemColeta.ID_COLETA_ITEM),
			        QtdeColetada = grupo.Max(f => (f.itemColeta != null ? f.itemColeta.QTDE_COLETADA : 0 ))
					+ grupo.Sum(f=> f.arq.QtdeColetada)
			    });

            // SKUs with no existing count item become inserts. The prefix supplies the count id
            // and status 0, and GetComandoInclusao appends ID_SKU and the summed quantity.
            this._registrosIncluir = juncao
                .Where(f => !f.idColetaItem.HasValue)
                .Select(m => new DadosSku()
                {
                    Sku = new Sku()
                    {
                        IdSku = m.IdSku,
                        CodSku = m.CodSku,
                        DescSku = m.DescSku
                    },

                    DadosColetaInventario = new DadosColetaInventario()
                    {
                        IdColetaItem = m.idColetaItem,
                        QtdeColetada = m.QtdeColetada
                    }
                })
                .Select(m => (object)m)
                .ToList();

            // SKUs that already have a count item become UPDATEs that set QTDE_COLETADA to the
            // combined total, keyed by ID_COLETA_ITEM. The new total replaces the stored quantity
            // rather than adding to it again in SQL.
            this._registrosAlterar = juncao
                .Where(f => f.idColetaItem.HasValue)
                .Select(m => new DadosSku()
                {
                    Sku = new Sku()
                    {
                        IdSku = m.IdSku,
                        CodSku = m.CodSku,
                        DescSku = m.DescSku
                    },

                    DadosColetaInventario = new DadosColetaInventario()
                    {
                        IdColetaItem = m.idColetaItem,
                        QtdeColetada = m.QtdeColetada
                    }
                })
                .Select(m => (object)m)
                .ToList();
        }

        /// <summary>
        /// Builds markdown inserts per SKU from Campo1 (SKU code), Campo2 (new price) and Campo3
        /// (original price). Lines with a price of zero or less are reported and left out, and only
        /// inserts are produced.
        /// </summary>
        private void ConverteDadosParaRemarcacaoPreco(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto)
        {

            var skuQtde = dadosArquivo.Select(i =>
                new
                {
                    CodSKU = i.Campo1,
                    Preco = ValidacaoImportacao.ConvertToDecimal(i.Campo2),
                    ProblemaComConversao = ValidacaoImportacao.ProblemaComConversao(i.Campo2),
                    PrecoOriginal = ValidacaoImportacao.ConvertToDecimal(i.Campo3)
                }
            ).ToList();

            // A price at or below zero counts as missing, so a line with price 0 is reported here
            // and then excluded by the Preco > 0 filter on the join.
            var precoZerado = skuQtde.Where(w => w.Preco <= 0).Select(f => f.CodSKU).ToList();
            PreencheMensagemErro(precoZerado, "Os produtos a seguir não foram importados pois não possuem preço", ref mensagemRetorno, ref geraArquivoTexto);

            var skuCorrompidos = skuQtde.Where(f => f.ProblemaComConversao).Select(f => f.CodSKU).ToList();
            PreencheMensagemErro(skuCorrompidos, "Os produtos a seguir não foram importados pois estão corrompidos no arquivo", ref mensagemRetorno, ref geraArquivoTexto);


            //juntando os produtos alvo da importação
            var juncao = skuQtde.Where(f => f.Preco > 0).Join(skusAImportar, arq => arq.CodSKU, sku => sku.CodSku, (arq, sku) =>
                new
                {
                    sku.IdSku,
                    sku.IdArtigo,
                    sku.CodSku,
                    sku.DescSku,
                    arq.Preco,
                    arq.PrecoOriginal

                }
            ).ToList();

            // Repeated lines for one SKU collapse into one row taking the highest price and
            // highest original price. For example, prices 10 and 12 for the same SKU give a single
            // row priced 12.
            var registrosIncluir = juncao
               .GroupBy(a => a.IdSku, a => new { a.IdSku, a.IdArtigo, a.CodSku, a.DescSku, a.Preco, a.PrecoOriginal })
               .Select(grupo => new
               {
                   IdSku = grupo.Key,
                   IdArtigo = grupo.Max(f => f.IdArtigo),
                   CodSku = grupo.Max(f => f.CodSku),
                   DescSku = grupo.Max(f => f.DescSku),
                   Preco = grupo.Max(f => f.Preco),
                   PrecoOriginal = grupo.Max(f => f.PrecoOriginal),
               }).Select(m => new DadosSku()
               {
                   Sku = new Sku()
                   {
                       IdSku = m.IdSku,
                       IdArtigo = m.IdArtigo,
                       CodSku = m.CodSku,
                       DescSku = m.DescSku
                   },
                   DadosPreco = new DadosPreco() { Preco = m.Preco, PrecoOriginal = m.PrecoOriginal }
               });

            // Only inserts are produced. GetComandoAlteracao has no statement for the markdown
            // kinds.
            this._registrosIncluir = registrosIncluir
                .Select(m => (object)m)
                .ToList();
        }

        /// <summary>
        /// Same flow as the per-SKU markdown, but Campo1 is an article code and codes are compared
        /// after Trim on both sides. Each row fills Artigo and leaves Sku unset.
        /// </summary>
        private void ConverteDadosParaRemarcacaoPrecoPorArtigo(List<DadosArquivoCSV> dadosArquivo, List<Artigo> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto)
        {

            var skuQtde = dadosArquivo.Select(i =>
                new
                {
                    CodArtigo = i.Campo1,
                    Preco = ValidacaoImportacao.ConvertToDecimal(i.Campo2),
                    ProblemaComConversao = ValidacaoImportacao.ProblemaComConversao(i.Campo2),
                    PrecoOriginal = ValidacaoImportacao.ConvertToDecimal(i.Campo3)
                }
            ).ToList();

            // Article lines priced at zero or less are reported and excluded, as in the per-SKU
            // version.
            var precoZerado = skuQtde.Where(w => w.Preco <= 0).Select(f => f.CodArtigo).ToList();
            PreencheMensagemErro(precoZerado, "Os artigos a seguir não foram importados pois não possuem preço", ref mensagemRetorno, ref geraArquivoTexto);

            var skuCorrompidos = skuQtde.Where(f => f.ProblemaComConversao).Select(f => f.CodArtigo).ToList();
            PreencheMensagemErro(skuCorrompidos, "Os artigos a seguir não foram importados pois estão corrompidos no arquivo", ref mensagemRetorno, ref geraArquivoTexto);


            //juntando os produtos alvo da importação
            var juncao = skuQtde.Where(f => f.Preco > 0).Join(skusAImportar, arq => arq.CodArtigo.Trim(), artigo => artigo.CodArtigo.Trim(), (arq, artigo) =>
                new
                {
                    artigo.IdArtigo,
                    artigo.CodArtigo,
                    artigo.DescArtigo,
                    arq.Preco,
                    arq.PrecoOriginal

                }
            ).ToList();

            // Grouped by IdArtigo, with the highest price values kept per article. Because Sku is
            // left null, GetComandoInclusao writes NULL into both SKU columns of these rows.
            var registrosIncluir = juncao
               .GroupBy(a => a.IdArtigo, a => new { a.IdArtigo, a.CodArtigo, a.DescArtigo, a.Preco, a.PrecoOriginal })
               .Select(grupo => new
               {
                   IdArtigo = grupo.Key,
                   CodArtigo = grupo.Max(f => f.CodArtigo),
                   DescArtigo = grupo.Max(f => f.DescArtigo),
                   Preco = grupo.Max(f => f.Preco),
                   PrecoOriginal = grupo.Max(f => f.PrecoOriginal),
               }).Select(m => new DadosSku()
               {
                   Artigo = new Artigo()
                   {
                       IdArtigo = m.IdArtigo,
                       CodArtigo = m.CodArtigo,
                       DescArtigo = m.DescArtigo
                   },
                   DadosPreco = new DadosPreco() { Preco = m.Preco, PrecoOriginal = m.PrecoOriginal }
               });

            this._registrosIncluir = registrosIncluir
                .Select(m => (object)m)
                .ToList();
        }

        /// <summary>
        /// Builds transfer item inserts and updates. File quantities are summed per code, added to
        /// items already on the transfer, and valued from prices or from the existing unit value.
        /// Return-type operations get value 0. qtdeImportados counts file lines that matched a
        /// loaded SKU.
        /// </summary>
        private void ConverteDadosParaItensRomaneio(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados, string origemRequisicao)
        {
            // The counter is passed by reference, so it is reset here before the loops below add
            // to it.
            qtdeImportados = 0;
            // Parsed again from the form, with int.Parse, even though ValidaImportacao used
            // TryParse for the same key.
            int idRomaneio = int.Parse(this._formData.GetValue("IdStkRomaneio").AttemptedValue.ToString());
            // The full entity is loaded because the branches below navigate to its operation
            // purpose and read its store, price table and valuation setting.
            var romaneio = this._bm.STK_ROMANEIO.Where(f => f.ID_STK_ROMANEIO == idRomaneio).FirstOrDefault();

            // Existing items of this transfer. They decide which SKUs are updated rather than
            // inserted, and they also hold the quantity and value used to rescale an updated item.
            var itensDoRomaneioExistente = this._bm.STK_ROMANEIO_ITEM.Where(f => f.ID_STK_ROMANEIO == idRomaneio).Select(f => new { f.ID_STK_ROMANEIO_ITEM, f.ID_SKU, f.QTDE_ROMANEIO_ITEM, f.VALOR_ROMANEIO_ITEM }).ToList();

            // Stays 0 when the transfer is not found, which matches neither return type and so
            // takes the priced branch below.
            var tipoRelacao = 0;
            
            if (romaneio != null)
            {
                tipoRelacao = Convert.ToInt32(romaneio.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO);
            }
            // The two relation types that skip pricing. Both are compared as bytes converted to
            // int against the transfer's operation purpose.
            var tipoDevolucao = Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_TIPO_NF_RELACAO.Devolucao.Value);
            var tipoDevolucaoTransferencia = Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_TIPO_NF_RELACAO.DevolucaoTransferencia.Value);

            var skuQtde = dadosArquivo.Select(i =>
                new
                {
                    CodSku = i.Campo1,
                    Qtde = ValidacaoImportacao.ConvertToDecimal(i.Campo2),
                    ProblemaComConversao = ValidacaoImportacao.ProblemaComConversao(i.Campo2)
                }
            ).ToList();

            var skuCorrompidos = skuQtde.Where(f => f.ProblemaComConversao).Select(f => f.CodSku).ToList();
            PreencheMensagemErro(skuCorrompidos, "Os produtos a seguir não foram importados pois estão corrompidos no arquivo", ref mensagemRetorno, ref geraArquivoTexto);

            // Quantities are summed per code. For example, lines A 2 and A 3 become one entry A 5
            // before joining.
            var skuQtdeAgrupado = skuQtde.GroupBy(f => f.CodSku).Select(g => new { CodSku = g.Key, Qtde = g.Sum(f => f.Qtde) }).ToList();

            // Non-return operations value each item. New items need a positive price, and updated
            // items keep their existing unit value.
            if (tipoRelacao != tipoDevolucao && tipoRelacao != tipoDevolucaoTransferencia)
            {
                List<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData> precos = new List<Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData>();

                // An outgoing movement (quantity factor -1) not coming from
                // RemanejamentoDeEstoqueDeProduto picks the source by
                // LX_TABELA_VALORIZACAO_PADRAO. Value 1 uses the price table at ID_TAB_PRECO,
                // value 2 uses the cost query, and any other value throws the message below, which
                // the caller rethrows.
                if (romaneio.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == -1 && origemRequisicao != "RemanejamentoDeEstoqueDeProduto")
                {
                    if (romaneio.LX_TABELA_VALORIZACAO_PADRAO == 1)
                    {
                        precos = Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService.ConsultaPrecoDataSkus(romaneio.ID_LOJA.Value, romaneio.ID_TAB_PRECO.Value, System.DateTime.Now, skusAImportar.Select(f => f.IdSku).ToList());
                    }
                    else if (romaneio.LX_TABELA_VALORIZACAO_PADRAO == 2)
                    {
                        precos = Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService.ConsultaPrecoCustoDataSku(romaneio.ID_LOJA.Value, romaneio.LX_TABELA_VALORIZACAO_PADRAO.Value, System.DateTime.Now, skusAImportar.Select(f => f.IdSku).ToList());

                    }
                    else
                        throw new Exception("Informe a Tabela de Preço ou selecione o tipo de valorização por Custo Médio.");
                }
                else
                {
                    // Every other non-return case prices from the transfer's price table at the
                    // current time.
                    precos = Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.ConsultaPrecoDataDomainService.ConsultaPrecoDataSkus(romaneio.ID_LOJA.Value, romaneio.ID_TAB_PRECO.Value, System.DateTime.Now, skusAImportar.Select(f => f.IdSku).ToList());

                }
                // Prices of zero or less are dropped, so those SKUs are treated the same as SKUs
                // without any price.
                precos = precos.Where(f => f.Preco > 0).ToList();
                // SKUs already on the transfer are not reported, because they are updated using
                // their stored unit value and need no price.
                var precoZerado = skusAImportar.Where(f => !itensDoRomaneioExistente.Select(g => g.ID_SKU).Contains(f.IdSku))
                .Where(f => !precos.Select(p => p.IdSku).Contains(f.IdSku)).Select(f => f.CodSku).ToList();
                PreencheMensagemErro(precoZerado, "Os produtos a seguir não foram importados pois estão sem preço", ref mensagemRetorno, ref geraArquivoTexto);
                var skuEncontrados = skusAImportar.Select(f => f.CodSku).Except(precoZerado).ToList();

                // For each file line, counts the loaded SKUs whose trimmed code equals the trimmed
                // Campo1. A code listed three times counts three, even if it is later dropped for
                // lack of a price.
                foreach (var item in dadosArquivo)
                {
                    qtdeImportados += skusAImportar.Where(f => f.CodSku.Trim() == item.Campo1.Trim()).Count();
                }

                // Existing items get the new quantity added, and the value is rescaled by the
                // stored unit value, which uses a divisor of 1 when the stored quantity is not
                // positive. Example: 4 units worth 20 plus 2 from the file give quantity 6 and
                // value 6 × 20 / 4 = 30.
                var registrosAlterar = skuQtdeAgrupado.Where(f => skusAImportar.Any(s => s.CodSku == f.CodSku)).
                Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).
                Join(itensDoRomaneioExistente, a => a.sku.IdSku, itemExistente => itemExistente.ID_SKU, (a, itemExistente) => new DadosSku()
                {
                    Sku = a.sku,
                    DadosRomaneio = new DadosRomaneio()
                    {
                        IdStkRomaneioItem = itemExistente.ID_STK_ROMANEIO_ITEM,
                        QtdeRomaneioItem = itemExistente.QTDE_ROMANEIO_ITEM + a.d.Qtde,
                        ValorRomaneioItem = (itemExistente.QTDE_ROMANEIO_ITEM + a.d.Qtde) * Convert.ToDecimal(itemExistente.VALOR_ROMANEIO_ITEM.HasValue ? itemExistente.VALOR_ROMANEIO_ITEM.GetValueOrDefault() : 0) / Convert.ToDecimal(itemExistente.QTDE_ROMANEIO_ITEM > 0 ? itemExistente.QTDE_ROMANEIO_ITEM : 1)
                    }
                }).ToList();

                this._registrosAlterar = registrosAlterar
                    .Select(m => (object)m)
                    .ToList();

                // New items need a matching positive price, because the inner join with precos
                // drops the others. Their value is quantity times price. For example, 3 units at
                // 7.50 give 22.50.
                this._registrosIncluir =
                    skuQtdeAgrupado.Where(f => skusAImportar.Any(s => s.CodSku == f.CodSku)).
                    Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).Join(precos, a => a.sku.IdSku, preco => preco.IdSku, (a, preco) => new { a.d, a.sku, preco })
                    .Where(a => !itensDoRomaneioExistente.Select(f => f.ID_SKU).Contains(a.sku.IdSku))
                    .Select(m => new DadosSku()
                    {
                        Sku = m.sku,
                        DadosRomaneio = new DadosRomaneio()
                        {
                            QtdeRomaneioItem = m.d.Qtde,
                            ValorRomaneioItem = m.d.Qtde * (decimal)m.preco.Preco
                        }
                    })
                    .Select(m => (object)m)
                    .ToList();
            }
            else
            {
                // Same line count as the priced branch.
                foreach (var item in dadosArquivo)
                {
                    qtdeImportados += skusAImportar.Where(f => f.CodSku.Trim() == item.Campo1.Trim()).Count();
                }
                // In the return branch quantities are still added to existing items, but the value
                // is always written as 0.
                var registrosAlterar =
                    skuQtdeAgrupado.Where(f => skusAImportar.Any(s => s.CodSku == f.CodSku)).
                Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).Join(itensDoRomaneioExistente, a => a.sku.IdSku, itemExistente => itemExistente.ID_SKU, (a, itemExistente) => new DadosSku()
                {
                    Sku = a.sku,
                    DadosRomaneio = new DadosRomaneio()
                    {
                        IdStkRomaneioItem = itemExistente.ID_STK_ROMANEIO_ITEM,
                        QtdeRomaneioItem = itemExistente.QTDE_ROMANEIO_ITEM + a.d.Qtde,
                        ValorRomaneioItem = 0
                    }
                })
                    .ToList();

                this._registrosAlterar = registrosAlterar
                    .Select(m => (object)m)
                    .ToList();

                // New return items are inserted with the summed quantity and value 0, and no price
                // lookup is made.
                this._registrosIncluir =
                    skuQtdeAgrupado.Where(f => skusAImportar.Any(s => s.CodSku == f.CodSku)).
                    Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).Where(a => !itensDoRomaneioExistente.Select(f => f.ID_SKU).Contains(a.sku.IdSku)).Select(m => new DadosSku()
                    {
                        Sku = m.sku,
                        DadosRomaneio = new DadosRomaneio()
                        {
                            QtdeRomaneioItem = m.d.Qtde,
                            ValorRomaneioItem = 0
                        }
                    })
                    .Select(m => (object)m)
                    .ToList();
            }

        }
        /// <summary>
        /// Links SKUs to a supplier for the current group. SKUs already linked are reported and put
        /// in _registrosAlterar, and the rest are queued for insert. GetComandoAlteracao has no
        /// case for this kind, so the already-linked rows produce no SQL there.
        /// </summary>
        private void ConverteDadosParaSkuFornecedor(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {

            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault(0);
            int idFornecedor = int.Parse(this._formData.GetValue("IdFornecedor").AttemptedValue.ToString());

            // Campo1 was already trimmed in place by ConverteDadosParaTipoImportacao, so the plain
            // equality join below matches trimmed codes.
            var codSku = dadosArquivo.Select(i => new { CodSku = i.Campo1 }).ToList();

            // Existing links are looked up by supplier and current group, the same pair the insert
            // prefix writes.
            var itensExistentes = this._bm.PRD_SKU_FORNECEDOR.Where(f => f.ID_FORNECEDOR == idFornecedor && f.ID_GPECON_FILTRO == idGpecon).Select(f => f.ID_SKU).ToList();
            var skuExistentes = skusAImportar.Where(f => itensExistentes.Contains(f.IdSku)).Select(f => f.CodSku).ToList();
            PreencheMensagemErro(skuExistentes, "Os produtos a seguir não foram importados pois já existem", ref mensagemRetorno, ref geraArquivoTexto);
            var skuNotExistentes = skusAImportar.Select(f => f.CodSku).Except(skuExistentes).ToList();
            // Counts the matching SKUs per file line, including lines whose SKU is already linked
            // and so is not inserted.
            foreach (var item in dadosArquivo)
            {
                qtdeImportados += skusAImportar.Where(f => f.CodSku.Trim() == item.Campo1.Trim()).Count();
            }

            // One entry per file line that has a loaded SKU. A code repeated in the file yields
            // one entry for each occurrence.
            var juncaoSkus = codSku.Join(skusAImportar, arq => arq.CodSku, sku => sku.CodSku, (arq, sku) => new { arq, sku }).ToList();

            this._registrosAlterar =
                juncaoSkus.Join(itensExistentes, a => a.sku.IdSku, itemExistente => itemExistente, (a, itemExistente) => new DadosSku()
                {
                    Sku = a.sku
                })
                .Select(m => (object)m)
                .ToList();



            // Only SKUs not yet linked are inserted. GetComandoInclusao looks up each one's unit
            // of measure separately.
            this._registrosIncluir =
                juncaoSkus.Where(a => !itensExistentes.Contains(a.sku.IdSku))
                .Select(m => new DadosSku()
                {
                    Sku = m.sku
                })
                .Select(m => (object)m)
                .ToList();
        }
        /// <summary>
        /// Builds label rows from a file where each line names a product either by SKU code
        /// (Campo1) or by barcode (Campo2), with the label quantity in Campo3. Lines that fill both
        /// are rejected, and only rows with a resolved SKU id are kept.
        /// </summary>
        private void ConverteDadosParaSkuEtiqueta(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {
            var skuQtde = new List<ArquivoEtiqueta>();
            // Lines with both SKU code and barcode filled. They are excluded from both paths below
            // and reported together at the end.
            var dadosComCodSkuECodBarrasPreenchido = dadosArquivo.Where(x => !string.IsNullOrEmpty(x.Campo1) && !string.IsNullOrEmpty(x.Campo2)).ToList();
            //Coleta os dados da importação que forma encontrados na tabela de SKU 
            if (skusAImportar != null)
            {
                // The SKU code path uses lines whose barcode is blank and whose code is not among
                // the both-filled lines. The caller loaded skusAImportar only from such lines, and
                // it is null when there were none.
                skuQtde.AddRange(
                    dadosArquivo.Join(skusAImportar, arq => arq.Campo1.Trim(), simport => simport.CodSku.Trim(), (arq, simport) =>
                         new { arq, simport }).Where(a => ((a.arq.Campo2.Trim() == string.Empty) && !(dadosComCodSkuECodBarrasPreenchido.Select(x => x.Campo1).Contains(a.arq.Campo1)))).Select(a =>
                         new ArquivoEtiqueta
                         {
                             CodSku = null,
                             IdSku = a.simport.IdSku,
                             CodigoBarras = null,
                             Quantidade = a.arq.Campo3
                         }).Distinct().ToList()
                     );
            }
            //Coleta os dados da importação que não foram encontrados na tabela de SKU, ou seja, não existem apenas no arquivo de importação
            List<ArquivoEtiqueta> listaSkuQtdeSKUNaoEncontrados = dadosArquivo.Where(arq => (arq.Campo1.Trim() == string.Empty) && !(dadosComCodSkuECodBarrasPreenchido.Select(x => x.Campo2).Contains(arq.Campo2))).
                Select(arq =>
                    new ArquivoEtiqueta
                    {
                        CodSku = null,
                        IdSku = null,
                        CodigoBarras = arq.Campo2,
                        Quantidade = arq.Campo3
                    }).Distinct().ToList();


            // The barcode path uses lines with a blank SKU code. They are added with IdSku null,
            // and the loop below fills it in on these same objects, so the entries already in
            // skuQtde change too.
            skuQtde.AddRange(listaSkuQtdeSKUNaoEncontrados);

            var codBarrasPesqauisa = listaSkuQtdeSKUNaoEncontrados.Select(s => s.CodigoBarras).ToList();

            // All barcodes are resolved in a single query instead of one query per line.
            var codBarrasLocalizados = _bm.PRD_SKU_CODIGO_BARRA.Where(x => codBarrasPesqauisa.Contains(x.CODIGO_BARRA)).ToList();

            // A barcode with no match keeps IdSku null and is dropped by the final filter.
            foreach (var etiqueta in listaSkuQtdeSKUNaoEncontrados)
            {
                var codBarraLocalizado = codBarrasLocalizados.FirstOrDefault(c => c.CODIGO_BARRA == etiqueta.CodigoBarras);
                if (codBarraLocalizado != null)
                    etiqueta.IdSku = codBarraLocalizado.ID_SKU;
            }

            // Reported only when none of the barcodes is found. If some are found, the unfound
            // ones are dropped without a message.
            if (codBarrasPesqauisa != null && codBarrasPesqauisa?.Count > 0 && (codBarrasLocalizados == null || codBarrasLocalizados.Count == 0))
            {
                PreencheMensagemErro(codBarrasPesqauisa, "Os produtos a seguir não puderam ser importados pois não foram localizados pelo(s) código de barras", ref mensagemRetorno, ref geraArquivoTexto);
            }
            // Reports the SKU codes of lines that filled both fields and asks for only one of
            // them.
            if (dadosComCodSkuECodBarrasPreenchido != null && dadosComCodSkuECodBarrasPreenchido.Count > 0)
            {
                var codSkuJuntoComCodBarras = dadosComCodSkuECodBarrasPreenchido.Select(x => x.Campo1).ToList();
                PreencheMensagemErro(codSkuJuntoComCodBarras, "Os produtos a seguir não puderam ser importados pois estavam com o código de barras e código SKU preenchidos, por favor preencha somente o sku ou código de barras", ref mensagemRetorno, ref geraArquivoTexto);
            }
            // Only label entries with a resolved SKU id are inserted. This method does not change
            // qtdeImportados.
            this._registrosIncluir = skuQtde.Where(x => x.IdSku != null).Select(m => (object)m).ToList();
        }

        /// <summary>
        /// Adds the quantities from a check file to the existing check rows of a transfer. Campo1
        /// is matched as a SKU code and Campo2 is the quantity, 1 when blank. It only produces
        /// updates and never inserts.
        /// </summary>
        private void ConverteDadosParaRomaneioConferencia(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {
            var skuQtdePesquisa = new List<ArquivoEtiqueta>();
            var skuQtdeConferencia = new List<ArquivoEtiqueta>();

            // Lines with a non-blank code. The join filter below requires the code to be one of
            // these.
            var dadosComCodBarrasPreenchido = dadosArquivo.Where(x => !string.IsNullOrEmpty(x.Campo1)).ToList();
            int idStkRomaneio = 0;
            // Without form data the id stays 0, so the check lookup below finds rows only for
            // transfer 0.
            if (!_formData.IsNullOrEmpty())
                idStkRomaneio = int.Parse(_formData.GetValue("IdStkRomaneio")?.AttemptedValue?.ToString());
            //Coleta os dados da importação que forma encontrados na tabela de SKU 

            var skuQtdeNormal = dadosArquivo.Join(skusAImportar, arq => arq.Campo1.Trim(), simport => simport.CodSku.Trim(), (arq, simport) =>
                         new { arq, simport })
                         .Where(a => ((a.arq.Campo1.Trim() != string.Empty) && (dadosComCodBarrasPreenchido.Select(x => x.Campo1).Contains(a.arq.Campo1)))).Select(a =>
                         new ArquivoEtiqueta
                         {
                             CodSku = a.simport.CodSku,
                             IdSku = a.simport.IdSku,
                             CodigoBarras = a.arq.Campo1,
                             Quantidade = !a.arq.Campo2.IsNullOrEmpty() ? a.arq.Campo2 : "1"
                         }).Distinct().ToList();

            // Each matched line keeps the file code in CodigoBarras. That is the same code that
            // was matched as a SKU code, and it is searched in the barcode table below.
            skuQtdePesquisa.AddRange(skuQtdeNormal);

            // Groups by SKU and code and sums the quantities with int.Parse. For example, "2" and
            // "3" give "5". A non-integer quantity throws and is reported by the caller's catch.
            skuQtdeConferencia = skuQtdePesquisa.GroupBy(a => new { CodSku = a.CodSku, IdSku = a.IdSku, CodigoBarras = a.CodigoBarras })
                            .Select(g => new ArquivoEtiqueta
                            {
                                CodSku = g.Key.CodSku,
                                IdSku = g.Key.IdSku,
                                CodigoBarras = g.Key.CodigoBarras,
                                Quantidade = g.Sum(a => int.Parse(a.Quantidade)).ToString(),
                            }).ToList();


            // Codes and SKU ids of every matched line, used for the two lookups below.
            var codBarrasPesqauisa = skuQtdePesquisa.Select(s => s.CodigoBarras).ToList();
            var idSkus = skuQtdePesquisa.Select(s => s.IdSku).ToList();

            var codBarrasLocalizados = _bm.PRD_SKU_CODIGO_BARRA.Where(x => codBarrasPesqauisa.Contains(x.CODIGO_BARRA)).ToList();

            // Check rows already present on this transfer for the matched SKUs. Only these can be
            // updated.
            var codBarrasConferenciaLocalizados = _bm.STK_ROMANEIO_CONFERENCIA.Where(x => x.ID_STK_ROMANEIO == idStkRomaneio && idSkus.Contains(x.ID_SKU)).ToList();

            var skuExistentes = codBarrasConferenciaLocalizados.Select(x => x.ID_SKU).ToList();

            // Codes found as barcodes whose SKU has no check row on the transfer are reported as
            // not being on the grid.
            var codBarrasLocalizadosNaoAlterados = codBarrasLocalizados.Where(x => !skuExistentes.Contains(x.ID_SKU)).ToList();

            if (codBarrasLocalizadosNaoAlterados.Count > 0)
            {
                var etiquetasnaoEncontradas = codBarrasLocalizadosNaoAlterados.Select(x => x.CODIGO_BARRA).ToList();
                PreencheMensagemErro(etiquetasnaoEncontradas, "Os produtos a seguir não puderam ser importados pois não são produtos existentes na grid.", ref mensagemRetorno, ref geraArquivoTexto);
            }

            // When no check row matches, _registrosAlterar is not assigned here and keeps whatever
            // it already held.
            if (codBarrasConferenciaLocalizados.Count > 0)
            {

                this._registrosAlterar = skuQtdeConferencia.Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).
                Join(codBarrasConferenciaLocalizados, a => a.d.IdSku, itemExistente => itemExistente.ID_SKU, (a, itemExistente) => new RomaneioConferencia()
                {
                    IdSku = a.sku.IdSku,
                    QtdeConferencia = (Convert.ToDecimal(a.d.Quantidade) + itemExistente.QTDE_CONFERENCIA),
                    IdStkRomaneio = itemExistente.ID_STK_ROMANEIO
                })
                .Select(m => (object)m)
                .ToList();
            }


        }
        /// <summary>
        /// Same flow as ConverteDadosParaRomaneioConferencia, applied to order check lines
        /// identified by IdGalralioPedido.
        /// </summary>
        private void ConverteDadosParaGalralioPedido(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {
            var skuQtdePesquisa = new List<ArquivoEtiqueta>();
            var skuQtdeConferencia = new List<ArquivoEtiqueta>();

            var dadosComCodBarrasPreenchido = dadosArquivo.Where(x => !string.IsNullOrEmpty(x.Campo1)).ToList();
            // Without form data the order id stays 0.
            int idGalralioPedido = 0;
            if (!_formData.IsNullOrEmpty())
                idGalralioPedido = int.Parse(_formData.GetValue("IdGalralioPedido")?.AttemptedValue?.ToString());
            //Coleta os dados da importação que forma encontrados na tabela de SKU 

            var skuQtdeNormal = dadosArquivo.Join(skusAImportar, arq => arq.Campo1.Trim(), simport => simport.CodSku.Trim(), (arq, simport) =>
                         new { arq, simport })
                         .Where(a => ((a.arq.Campo1.Trim() != string.Empty) && (dadosComCodBarrasPreenchido.Select(x => x.Campo1).Contains(a.arq.Campo1)))).Select(a =>
                         new ArquivoEtiqueta
                         {
                             CodSku = a.simport.CodSku,
                             IdSku = a.simport.IdSku,
                             CodigoBarras = a.arq.Campo1,
                             Quantidade = !a.arq.Campo2.IsNullOrEmpty() ? a.arq.Campo2 : "1"
                         }).Distinct().ToList();

            skuQtdePesquisa.AddRange(skuQtdeNormal);

            skuQtdeConferencia = skuQtdePesquisa.GroupBy(a => new { CodSku = a.CodSku, IdSku = a.IdSku, CodigoBarras = a.CodigoBarras })
                            .Select(g => new ArquivoEtiqueta
                            {
                                CodSku = g.Key.CodSku,
                                IdSku = g.Key.IdSku,
                                CodigoBarras = g.Key.CodigoBarras,
                                Quantidade = g.Sum(a => int.Parse(a.Quantidade)).ToString(),
                            }).ToList();


            var codBarrasPesqauisa = skuQtdePesquisa.Select(s => s.CodigoBarras).ToList();
            var idSkus = skuQtdePesquisa.Select(s => s.IdSku).ToList();

            var codBarrasLocalizados = _bm.PRD_SKU_CODIGO_BARRA.Where(x => codBarrasPesqauisa.Contains(x.CODIGO_BARRA)).ToList();

            // Check rows already present on this order for the matched SKUs. Only these are
            // updated.
            var codBarrasConferenciaLocalizados = _bm.GALRALIO_PEDIDO_CONFERENCIA.Where(x => x.ID_GALRALIO_PEDIDO == idGalralioPedido && idSkus.Contains(x.ID_SKU)).ToList();

            var skuExistentes = codBarrasConferenciaLocalizados.Select(x => x.ID_SKU).ToList();

            var codBarrasLocalizadosNaoAlterados = codBarrasLocalizados.Where(x => !skuExistentes.Contains(x.ID_SKU)).ToList();

            if (codBarrasLocalizadosNaoAlterados.Count > 0)
            {
                var etiquetasnaoEncontradas = codBarrasLocalizadosNaoAlterados.Select(x => x.CODIGO_BARRA).ToList();
                PreencheMensagemErro(etiquetasnaoEncontradas, "Os produtos a seguir não puderam ser importados pois não são produtos existentes na grid.", ref mensagemRetorno, ref geraArquivoTexto);
            }

            if (codBarrasConferenciaLocalizados.Count > 0)
            {

                // Each matched row becomes a PedidoConferencia with the stored quantity plus the
                // file total. GetComandoAlteracao casts the items back to that type.
                this._registrosAlterar = skuQtdeConferencia.Join(skusAImportar, d => d.CodSku, sku => sku.CodSku, (d, sku) => new { d, sku }).
                Join(codBarrasConferenciaLocalizados, a => a.d.IdSku, itemExistente => itemExistente.ID_SKU, (a, itemExistente) => new PedidoConferencia()
                {
                    IdSku = a.sku.IdSku,
                    QtdeConferencia = (Convert.ToDecimal(a.d.Quantidade) + itemExistente.QTDE_CONFERENCIA),
                    IdGalralioPedido = itemExistente.ID_GALRALIO_PEDIDO
                })
                .Select(m => (object)m)
                .ToList();
            }


        }
        /// <summary>
        /// Links SKUs to a store for the current group, with the same flow as the supplier import
        /// but checked against PRD_SKU_LOJA. Each inserted row writes the SKU code and description
        /// as the store's reference and description.
        /// </summary>
        private void ConverteDadosParaSkuLoja(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {

            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault(0);
            int idLoja = int.Parse(this._formData.GetValue("IdLoja").AttemptedValue.ToString());

            var codSku = dadosArquivo.Select(i => new { CodSku = i.Campo1 }).ToList();

            // Existing links are looked up by store and current group, the pair the insert prefix
            // writes.
            var itensExistentes = this._bm.PRD_SKU_LOJA.Where(f => f.ID_LOJA == idLoja && f.ID_GPECON == idGpecon).Select(f => f.ID_SKU).ToList();
            var skuExistentes = skusAImportar.Where(f => itensExistentes.Contains(f.IdSku)).Select(f => f.CodSku).ToList();
            PreencheMensagemErro(skuExistentes, "Os produtos a seguir não foram importados pois já existem", ref mensagemRetorno, ref geraArquivoTexto);
            var skuNotExistentes = skusAImportar.Select(f => f.CodSku).Except(skuExistentes).ToList();
            // Counts the matching SKUs per file line, whether or not the link already exists.
            foreach (var item in dadosArquivo)
            {
                qtdeImportados += skusAImportar.Where(f => f.CodSku.Trim() == item.Campo1.Trim()).Count();
            }

            var juncaoSkus = codSku.Join(skusAImportar, arq => arq.CodSku, sku => sku.CodSku, (arq, sku) => new { arq, sku }).ToList();

            this._registrosAlterar =
                juncaoSkus.Join(itensExistentes, a => a.sku.IdSku, itemExistente => itemExistente, (a, itemExistente) => new DadosSku()
                {
                    Sku = a.sku
                })
                .Select(m => (object)m)
                .ToList();



            // Only SKUs without a link for this store and group are inserted.
            this._registrosIncluir =
                juncaoSkus.Where(a => !itensExistentes.Contains(a.sku.IdSku))
                .Select(m => new DadosSku()
                {
                    Sku = m.sku
                })
                .Select(m => (object)m)
                .ToList();
        }
        /// <summary>
        /// Links SKUs to a local rule grouper for the current group, with the same flow as the
        /// supplier and store imports, checked against LCF_AGRUPADOR_REGRA_LOCAL_PRD.
        /// </summary>
        private void ConverteDadosParaRegraLocalPrd(List<DadosArquivoCSV> dadosArquivo, List<Sku> skusAImportar, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref int qtdeImportados)
        {

            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().GetValueOrDefault(0);
            int idLcfAgrupadorRegraLocal = int.Parse(this._formData.GetValue("IdLcfAgrupadorRegraLocal").AttemptedValue.ToString());

            var codSku = dadosArquivo.Select(i => new { CodSku = i.Campo1 }).ToList();

            // Existing links are looked up by grouper and current group, the pair the insert
            // prefix writes.
            var itensExistentes = this._bm.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(f => f.ID_LCF_AGRUPADOR_REGRA_LOCAL == idLcfAgrupadorRegraLocal && f.ID_GPECON == idGpecon).Select(f => f.ID_SKU).ToList();
            var skuExistentes = skusAImportar.Where(f => itensExistentes.Contains(f.IdSku)).Select(f => f.CodSku).ToList();
            PreencheMensagemErro(skuExistentes, "Os produtos a seguir não foram importados pois já existem", ref mensagemRetorno, ref geraArquivoTexto);
            var skuNotExistentes = skusAImportar.Select(f => f.CodSku).Except(skuExistentes).ToList();
            foreach (var item in dadosArquivo)
            {
                qtdeImportados += skusAImportar.Where(f => f.CodSku.Trim() == item.Campo1.Trim()).Count();
            }

            var juncaoSkus = codSku.Join(skusAImportar, arq => arq.CodSku, sku => sku.CodSku, (arq, sku) => new { arq, sku }).ToList();

            this._registrosAlterar =
                juncaoSkus.Join(itensExistentes, a => a.sku.IdSku, itemExistente => itemExistente, (a, itemExistente) => new DadosSku()
                {
                    Sku = a.sku
                })
                .Select(m => (object)m)
                .ToList();



            // Only SKUs not yet linked are inserted, each with just its SKU id after the prefix.
            this._registrosIncluir =
                juncaoSkus.Where(a => !itensExistentes.Contains(a.sku.IdSku))
                .Select(m => new DadosSku()
                {
                    Sku = m.sku
                })
                .Select(m => (object)m)
                .ToList();
        }

        /// <summary>
        /// Appends one HTML block to the shared message. The block is the text, then the codes
        /// separated by &lt;br&gt;, and it is preceded by a blank gap when the message already has
        /// content. An empty list changes nothing. More than ten codes set geraArquivoTexto to
        /// true, and nothing here sets it back to false. Example: with an empty message and codes A
        /// and B the result is text&lt;br&gt;A&lt;br&gt;B.
        /// </summary>
        private void PreencheMensagemErro(List<string> skus, String mensagem, ref string mensagemRetorno, ref Boolean geraArquivoTexto)
        {
            if (skus.Count > 0)
            {
                if (mensagemRetorno != "")
                    mensagemRetorno = mensagemRetorno + "<br><br>";
                if (skus.Count > 10)
                {
                    geraArquivoTexto = true;
                }
                mensagemRetorno = mensagemRetorno + mensagem + "<br>" + string.Join("<br>", skus);
            }
        }

        /// <summary>
        /// Entry point for conversion. It trims codes, loads the referenced SKUs or articles,
        /// reports codes not found, then dispatches by type. Any exception is rethrown as
        /// BeltaroComumBVException with the inner message.
        /// </summary>
        public void ConverteDadosParaTipoImportacao(List<DadosArquivoCSV> dadosArquivo, ref string mensagemRetorno, ref Boolean geraArquivoTexto, ref Boolean temErro, ref int qtdeImportados, string origemRequisicao)
        {
            try
            {
                // Campo1 is trimmed in place, so the caller's list is modified. The plain equality
                // joins in the converters depend on this.
                dadosArquivo.ForEach(f => f.Campo1 = f.Campo1.Trim());

                // coleta SKUS
                var registrosIncluir = new List<DadosSku>();
                var dadosComCodSkuECodBarrasPreenchido = new List<DadosArquivoCSV>();
                List<Sku> skusAImportar = null;
                List<Artigo> artigosAImportar = null;
                // Article markdown looks up articles by the distinct codes. Every other kind
                // except labels looks up SKUs by the distinct codes.
                if (this._tipoArquivo == ArquivoProdutos.RemarcacaoPrecoArtigo)
                    artigosAImportar = this.BuscaArtigos(dadosArquivo.GroupBy(f => f.Campo1).Select(f => f.Key).ToList());
                else if (!(this._tipoArquivo == ArquivoProdutos.SkuEtiqueta))
                    skusAImportar = this.BuscaSkus(dadosArquivo.GroupBy(f => f.Campo1).Select(f => f.Key).ToList());

                else if (this._tipoArquivo == ArquivoProdutos.SkuEtiqueta)
                {
                    // For labels, only lines with a blank barcode and a filled SKU code drive the
                    // SKU lookup. If there are none, skusAImportar stays null, and
                    // ConverteDadosParaSkuEtiqueta checks for that.
                    dadosComCodSkuECodBarrasPreenchido = dadosArquivo.Where(x => string.IsNullOrEmpty(x.Campo2) && !string.IsNullOrEmpty(x.Campo1)).ToList();
                    if (dadosComCodSkuECodBarrasPreenchido != null && dadosComCodSkuECodBarrasPreenchido?.Count > 0)
                        skusAImportar = this.BuscaSkus(dadosComCodSkuECodBarrasPreenchido.GroupBy(f => f.Campo1).Select(f => f.Key).ToList());
                }



                // compara os produtos do arquivo com os lidos na consulta

                if (this._efetuaValidacaoSKUsNaoExistentes)
                {
                    // The check is skipped entirely when the inherited
                    // _efetuaValidacaoSKUsNaoExistentes flag is false. Except returns each unknown
                    // code once, even when the file repeats it.
                    var notInSKU = new List<string>();
                    if (this._tipoArquivo == ArquivoProdutos.RemarcacaoPrecoArtigo)
                    {
                        notInSKU = dadosArquivo.Select(f => f.Campo1.Trim()).Except(artigosAImportar.Select(r => r.CodArtigo.Trim())).ToList();
                        PreencheMensagemErro(notInSKU, "Os artigos a seguir não foram importados pois não foram encontrados", ref mensagemRetorno, ref geraArquivoTexto);
                    }
                    else if (this._tipoArquivo == ArquivoProdutos.SkuEtiqueta)//Tratativa diferente para que nessa importação seja possível salvar SKU de dois jeitos diferentes COD BARRAS E COD SKU
                    {

                        
                        if (skusAImportar != null)
                        {
                            // For labels, only SKU code lines are checked, because barcode lines
                            // are resolved and reported inside ConverteDadosParaSkuEtiqueta.
                            notInSKU = dadosComCodSkuECodBarrasPreenchido.Select(f => f.Campo1.Trim()).Except(skusAImportar.Select(r => r.CodSku.Trim())).ToList();
                            if (notInSKU.Count > 0)
                                PreencheMensagemErro(notInSKU, "Os SKUs a seguir não foram importados pois não foram encontrados", ref mensagemRetorno, ref geraArquivoTexto);
                        }
                    }
                    else
                    {
                        // The other kinds report every trimmed file code that has no loaded SKU.
                        // For the check kinds this means every code that is not a SKU code.
                        notInSKU = dadosArquivo.Select(f => f.Campo1.Trim()).Except(skusAImportar.Select(r => r.CodSku.Trim())).ToList();
                        PreencheMensagemErro(notInSKU, "Os SKUs a seguir não foram importados pois não foram encontrados", ref mensagemRetorno, ref geraArquivoTexto);
                    }
                }
                // A kind with no case here leaves both record lists as they already were.
                switch (_tipoArquivo)
                {
                    case ArquivoProdutos.DefinicaoInventario:
                        this.ConverteDadosParaDefinicaoInventario(dadosArquivo, skusAImportar);
                        break;
                    case ArquivoProdutos.ColetaInventario:
                        this.ConverteDadosParaColetaInventario(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto);
                        break;
                    case ArquivoProdutos.RemarcacaoPreco:
                        this.ConverteDadosParaRemarcacaoPreco(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto);
                        break;
                    case ArquivoProdutos.RemarcacaoPrecoArtigo:
                        this.ConverteDadosParaRemarcacaoPrecoPorArtigo(dadosArquivo, artigosAImportar, ref mensagemRetorno, ref geraArquivoTexto);
                        break;
                    case ArquivoProdutos.ItensRomaneio:
                        this.ConverteDadosParaItensRomaneio(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados, origemRequisicao);
                        break;
                    case ArquivoProdutos.SKUFornecedor:
                        this.ConverteDadosParaSkuFornecedor(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;
                    case ArquivoProdutos.SKULoja:
                        this.ConverteDadosParaSkuLoja(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;
                    case ArquivoProdutos.RegraLocalPrd:
                        this.ConverteDadosParaRegraLocalPrd(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;
                    case ArquivoProdutos.SkuEtiqueta:
                        this.ConverteDadosParaSkuEtiqueta(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;
                    case ArquivoProdutos.GalralioPedido:
                        this.ConverteDadosParaGalralioPedido(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;
                    case ArquivoProdutos.RomaneioConferencia:
                        this.ConverteDadosParaRomaneioConferencia(dadosArquivo, skusAImportar, ref mensagemRetorno, ref geraArquivoTexto, ref qtdeImportados);
                        break;

                }
            }
            catch (Exception e)
            {
                throw new BeltaroComumBVException("Ocorreu um erro na Conversão dos Dados para a Importação: " + e.Message.ToString());
            }
        }

        /// <summary>
        /// Builds one multi-row INSERT. Each item becomes "(" + prefix + row columns + ")" and
        /// items are separated by ", ". Example for an inventory definition with prefix "7, 12, 0,
        /// 0, " and SKUs 100 and 101: the header followed by (7, 12, 0, 0, 100) and (7, 12, 0, 0,
        /// 101).
        /// </summary>
        public String GetComandoInclusao(List<object> dados)
        {
            var texto = "";
            switch (this._tipoArquivo)
            {
                case ArquivoProdutos.DefinicaoInventario:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ") \n ";
                    });

                    break;
                case ArquivoProdutos.ColetaInventario:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        // Decimal ToString follows the current culture, so any comma is replaced
                        // to give a SQL numeric literal, for example 12,5 becomes 12.5. A missing
                        // quantity is written as 0.
                        string qtdeColetada = item.DadosColetaInventario.QtdeColetada.IsNullOrEmpty() ? "0" : item.DadosColetaInventario.QtdeColetada.ToString().Replace(",", ".");

                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ", " + qtdeColetada + ") \n ";
                    });
                    break;
                case ArquivoProdutos.RemarcacaoPrecoArtigo:

                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;

                        // A missing price becomes NULL. A missing original price falls back to the
                        // price, so a price of 9.9 with no original writes 9.9 into all four price
                        // columns.
                        string precoRetorno = item.DadosPreco.Preco.IsNullOrEmpty() ? "NULL" : item.DadosPreco.Preco.ToString().Replace(",", ".");
                        string precoOriginalRetorno = item.DadosPreco.PrecoOriginal.IsNullOrEmpty() ? precoRetorno : item.DadosPreco.PrecoOriginal.ToString().Replace(",", ".");

                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // Article rows write the article id and NULL for ID_SKU and ID_SKU_MENOR,
                        // then price, followed by the original price three times for
                        // PRECO_ANTERIOR, PRECO_ORIGINAL and PRECO_ORIGINAL_ANTERIOR.
                        texto = texto + "(" + this._comandoDadosFixo + (item.Artigo != null ? item.Artigo.IdArtigo.ToString() : "NULL") + ", NULL, NULL, " + precoRetorno + ", " + precoOriginalRetorno + ", " + precoOriginalRetorno + ", " + precoOriginalRetorno + ") \n ";
                    });

                    break;
                case ArquivoProdutos.RemarcacaoPreco:

                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;

                        string precoRetorno = item.DadosPreco.Preco.IsNullOrEmpty() ? "NULL" : item.DadosPreco.Preco.ToString().Replace(",", ".");
                        string precoOriginalRetorno = item.DadosPreco.PrecoOriginal.IsNullOrEmpty() ? precoRetorno : item.DadosPreco.PrecoOriginal.ToString().Replace(",", ".");

                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // SKU rows write the SKU's article id and write the SKU id into both
                        // ID_SKU and ID_SKU_MENOR.
                        texto = texto + "(" + this._comandoDadosFixo + (item.Sku != null ? item.Sku.IdArtigo.ToString() : "NULL") + ", " + (item.Sku != null ? item.Sku.IdSku.ToString() : "NULL") + ", " + (item.Sku != null ? item.Sku.IdSku.ToString() : "NULL") + ", " + precoRetorno + ", " + precoOriginalRetorno + ", " + precoOriginalRetorno + ", " + precoOriginalRetorno + ") \n ";
                    });

                    break;
                case ArquivoProdutos.ItensRomaneio:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;

                        // Missing quantity or value becomes NULL. Present ones get the
                        // comma-to-dot replacement used for the other decimal columns.
                        string valorRetorno = item.DadosRomaneio.ValorRomaneioItem.IsNullOrEmpty() ? "NULL" : item.DadosRomaneio.ValorRomaneioItem.ToString().Replace(",", ".");
                        string qtdeRetorno = item.DadosRomaneio.QtdeRomaneioItem.IsNullOrEmpty() ? "NULL" : item.DadosRomaneio.QtdeRomaneioItem.ToString().Replace(",", ".");

                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // Quantity then value, matching QTDE_ROMANEIO_ITEM and VALOR_ROMANEIO_ITEM
                        // after ID_SKU in the header.
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ", " + qtdeRetorno + ", " + valorRetorno + ") \n ";
                    });
                    break;
                case ArquivoProdutos.SKUFornecedor:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        // Runs one query per row to take the unit of measure from the SKU's
                        // article. FirstOrDefault gives the default value when nothing is found.
                        var unidadeMedida = _bm.PRD_SKU_PRODUTO.Where(w => w.ID_SKU == item.Sku.IdSku).Select(sku => new { sku, art = sku.PRD_ARTIGO }).Select(h => h.art.ID_UNIDADE_MEDIDA).FirstOrDefault();

                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // Single quotes in code and description are doubled so the values stay one
                        // SQL string literal. For example, a'b is written as 'a''b'.
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ", " + unidadeMedida.ToString() + ", '" + item.Sku.CodSku.ToString().Replace("'", "''") + "', '" + item.Sku.DescSku.ToString().Replace("'", "''") + "') \n ";
                    });
                    break;
                case ArquivoProdutos.SKULoja:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        var refSku = _bm.PRD_SKU_LOJA.Where(w => w.ID_SKU == item.Sku.IdSku).Select(sku => sku.ID_SKU).FirstOrDefault();
                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // Writes the SKU id, then its code and description with quotes doubled, as
                        // the store reference and description.
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ", '" + item.Sku.CodSku.ToString().Replace("'", "''") + "', '" + item.Sku.DescSku.ToString().Replace("'", "''") + "') \n ";
                    });
                    break;
                case ArquivoProdutos.RegraLocalPrd:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        var refSku = _bm.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(w => w.ID_SKU == item.Sku.IdSku).Select(sku => sku.ID_SKU).FirstOrDefault();
                        if (!texto.IsNullOrEmpty())
                            texto = texto + ", ";
                        // Local rule rows add only the SKU id after the prefix.
                        texto = texto + "(" + this._comandoDadosFixo + item.Sku.IdSku.ToString() + ") \n ";
                    });
                    break;
            }
            // The header is prepended only when at least one tuple was built. An empty list, or a
            // kind with no case, returns an empty string.
            if (texto != "")
                texto = this._comandoLinhaInsert + texto;
            return texto;
        }
        /// <summary>
        /// Builds one UPDATE per item, each ending in a newline. Inventory definition and both
        /// markdown kinds produce nothing, and kinds with no case, such as the supplier and store
        /// links, return an empty string.
        /// </summary>
        public string GetComandoAlteracao(List<object> dados)
        {
            var texto = "";
            switch (this._tipoArquivo)
            {
                case ArquivoProdutos.DefinicaoInventario:

                    break;
                case ArquivoProdutos.ColetaInventario:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;
                        string qtdeColetada = item.DadosColetaInventario.QtdeColetada.IsNullOrEmpty() ? "0" : item.DadosColetaInventario.QtdeColetada.ToString().Replace(",", ".");

                        // Sets the total computed by the count conversion, keyed by the count item
                        // id that exists for every item in this list.
                        texto = texto + "UPDATE LX_STK.STK_COLETA_ITEM SET QTDE_COLETADA = " + qtdeColetada + " WHERE ID_COLETA_ITEM = " + item.DadosColetaInventario.IdColetaItem.ToString() + " \n ";
                    });
                    break;
                case ArquivoProdutos.RemarcacaoPreco:
                case ArquivoProdutos.RemarcacaoPrecoArtigo:
                    break;
                case ArquivoProdutos.ItensRomaneio:
                    dados.ForEach(g =>
                    {
                        var item = (DadosSku)g;

                        string valorRetorno = item.DadosRomaneio.ValorRomaneioItem.IsNullOrEmpty() ? "NULL" : item.DadosRomaneio.ValorRomaneioItem.ToString().Replace(",", ".");
                        string qtdeRetorno = item.DadosRomaneio.QtdeRomaneioItem.IsNullOrEmpty() ? "NULL" : item.DadosRomaneio.QtdeRomaneioItem.ToString().Replace(",", ".");

                        // Writes the combined quantity and rescaled (or zero) value for each
                        // existing transfer item, keyed by ID_STK_ROMANEIO_ITEM.
                        texto = texto + "UPDATE LX_STK.STK_ROMANEIO_ITEM SET QTDE_ROMANEIO_ITEM = " + qtdeRetorno + ", " +
                            "    VALOR_ROMANEIO_ITEM = " + valorRetorno
                            + " WHERE ID_STK_ROMANEIO_ITEM = " + item.DadosRomaneio.IdStkRomaneioItem.ToString()
                            + " \n ";
                    });
                    break;
                case ArquivoProdutos.GalralioPedido:
                    dados.ForEach(g =>
                    {
                        // Items here must be PedidoConferencia, as built by
                        // ConverteDadosParaGalralioPedido. A DadosSku in this list would make the
                        // cast throw.
                        var item = (PedidoConferencia)g;

                        string idSkuUp = item.IdSku.IsNullOrEmpty() ? "NULL" : item.IdSku.ToString().Replace(",", ".");
                        string qtConferenciaRetorno = item.QtdeConferencia.IsNullOrEmpty() ? "NULL" : item.QtdeConferencia.ToString().Replace(",", ".");
                        string idGalralioPedidoUp = item.IdGalralioPedido.IsNullOrEmpty() ? "NULL" : item.IdGalralioPedido.ToString().Replace(",", ".");

                        // Sets the check quantity for the order and SKU pair.
                        texto = texto + "UPDATE LX_GALRALIO.GALRALIO_PEDIDO_CONFERENCIA SET QTDE_CONFERENCIA = " + qtConferenciaRetorno + "WHERE ID_GALRALIO_PEDIDO = " + idGalralioPedidoUp + "AND ID_SKU = " + idSkuUp
                            + " \n ";
                    });
                    break;
                case ArquivoProdutos.RomaneioConferencia:
                    dados.ForEach(g =>
                    {
                        // Items here must be RomaneioConferencia, as built by
                        // ConverteDadosParaRomaneioConferencia.
                        var item = (RomaneioConferencia)g;

                        string idSkuUp = item.IdSku.IsNullOrEmpty() ? "NULL" : item.IdSku.ToString().Replace(",", ".");
                        string qtConferenciaRetorno = item.QtdeConferencia.IsNullOrEmpty() ? "NULL" : item.QtdeConferencia.ToString().Replace(",", ".");
                        string idStkRomaneioUp = item.IdStkRomaneio.IsNullOrEmpty() ? "NULL" : item.IdStkRomaneio.ToString().Replace(",", ".");

                        // Sets the check quantity for the transfer and SKU pair.
                        texto = texto + "UPDATE LX_STK.STK_ROMANEIO_CONFERENCIA SET QTDE_CONFERENCIA = " + qtConferenciaRetorno + "WHERE ID_STK_ROMANEIO = " + idStkRomaneioUp + "AND ID_SKU = " + idSkuUp
                            + " \n ";
                    });
                    break;
            }
            return texto;
        }

        /// <summary>
        /// Returns an empty string for every kind. No DELETE statement is built for any of them.
        /// </summary>
        public string GetComandoExclusao(List<object> dados)
        {
            var texto = "";
            switch (this._tipoArquivo)
            {
                case ArquivoProdutos.DefinicaoInventario:

                    break;
                case ArquivoProdutos.ColetaInventario:

                    break;
                case ArquivoProdutos.RemarcacaoPreco:
                case ArquivoProdutos.RemarcacaoPrecoArtigo:
                    break;
            }
            return texto;
        }
    }
}
