#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;

	public partial class BeltaroAdministrativo : System.Data.Entity.DbContext
	{
		/// <summary>
		/// EF calls this override lazily, on the first real use of a context of this type, such as
		/// the first query or SaveChanges, rather than in the constructor. A mapping error in any
		/// configuration registered below therefore shows up as an exception at that first use, not
		/// when the context is created. The built model is cached per context type for the
		/// application domain. Reading instance state here would only affect whichever instance
		/// happened to trigger the build, and an edit to this method only takes effect in a freshly
		/// started process.
		/// </summary>
		protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
		{
			// With this convention removed, an entity whose configuration sets no table name maps
			// to a table named exactly like its class. LJV_LOJA, for example, maps to LJV_LOJA
			// rather than to an English-pluralized form of that name. Configurations that set a
			// table name explicitly get the same result either way.
			modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
			// Keeps entity set names in the conceptual model equal to the type name instead of a
			// pluralized form. This changes names in the model metadata only, not table or column
			// names.
			modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingEntitySetNameConvention>();
			// Each Add registers a new configuration instance whose rules EF applies while
			// building the model. Registering an entity configuration also makes its type part of
			// the model, whether or not the context exposes a DbSet for it. The five
			// LCF_AGRUPADOR_REGRA configurations here and the two MVD_ ones that follow are
			// registered before the ignore block starts.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_AGRUPADOR_REGRAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_AGRUPADOR_REGRA_FILIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_AGRUPADOR_REGRA_ITEM_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_AGRUPADOR_REGRA_PFJConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_AGRUPADOR_REGRA_PRODUTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_AGENDADOR_ARQ_DIGITALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_INFORMACAO_COMPLEMENTARConfiguration());
			// From here through DadosChave, 65 consecutive types are kept out of the model. EF
			// builds no entity set for them, and asking the context for a set of one of them fails
			// because the type is not part of the model. A property of a mapped entity that holds
			// one of these types, or a collection of them, is skipped instead of being turned into
			// a relationship. The classes remain usable as ordinary in-memory objects.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Endereco>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.NFOrigem>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.NFRelacionadas>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.NFCupom>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemAtendimentoMovimentacaoSaldoST>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.DadosImport>();
			// Regra, Filial and the RegraFiscal, ImpostoRegra and Tributo types are excluded the
			// same way. Any data they carry has to be moved in and out of mapped entities by other
			// code, since EF will not load or save them.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Regra>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Filial>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.FilialRetorno>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.RegraFiscal>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.RegraFiscalImposto>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.RegraFiscalSku>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Sku>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Tributo>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpostosPDV>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpostoRegra>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpostoRegraSku>();
			// HeaderNF, ItemNF and the related types that follow are excluded as well. EF
			// therefore looks for no table or column matching them when it validates the model
			// against the database.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.HeaderNF>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemNF>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.AutXml>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Pagamento>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.TotalImposto>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Referenciado>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ObsItemCont>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ObsItemFisco>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ObsCont>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ObsFisco>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Fatura>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Duplicata>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Importacao>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpAdicao>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpAdicaoImposto>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ImpAdicaoImpostoItem>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemImposto>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemImpostoFormulas>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemMovimentacaoSaldo>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemCreditoPresumido>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemNFRastro>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.ItemNfRelacionada>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.NfRelacionada>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.NfRelacionadaImpostos>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Transporte>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.Volume>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.VolumeLacre>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.VeiculoNovo>();
			// The PedidoNF types through PedidoNFItemRastro are ignored as a group. If one of them
			// ever needs to be stored, its Ignore line here has to go. An ignored type is left out
			// even when a mapped entity points to it.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNF>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItem>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItemRomaneio>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFRomaneio>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFRetorno>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.SituacaoNota>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFReferenciado>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFFatura>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFParcela>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFRelacionada>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItemRelacionado>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItemImposto>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFProcessoReferenciado>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFAtendimento>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItemVeiculoNovo>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFPagamento>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.PedidoNFItemRastro>();
			// XmlNF, XmlNFRetorno and DadosChave close the ignore block. The lines after it go
			// back to registering configurations.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.XmlNF>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.XmlNFRetorno>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.DadosChave>();
			// Registrations resume with the LNF_ configurations, and a few more Ignore calls are
			// mixed in further down. EF only collects these calls while this method runs and
			// builds the model after it returns, so each entry takes effect once the whole method
			// has finished.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_CONTROLE_PRAZO_NFEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DECLARACAO_EXPORTACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_REGISTRO_EXPORTACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DI_DECLARACAO_IMPORTACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DI_ADICAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DI_ADICAO_ITEMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DI_ADICAO_IMPOSTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_DOCUMENTO_FISCAL_REFERENCIADOConfiguration());
			// Several types come in pairs, a plain one and one with _LOG_ in its name, such as
			// LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL and
			// LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCAL. Each has its own configuration class,
			// so a change made to one mapping does not carry over to its partner.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RELACIONADA_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RELACIONADA_INTEGRACAO_FISCALConfiguration());
			// LCF_INTEGRACAO_FISCAL and its log partner are registered here, and
			// MVD_INTEGRACAO_FISCAL with its log partner come much later. These are separate types
			// with separate configurations, even though the names share a suffix.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_STATUS_NOTA_FISCAL_DOMEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_ADMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_MANIFESTACAO_DESTINATARIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_AUT_XML_FILIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_AUT_XMLConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_CCConfiguration());
			// LNF_NOTA_FISCAL_ENTRADA and its dependants are registered together here. The
			// matching _SAIDA family further down has its own configuration classes for the same
			// kinds of dependants, such as PARCELA, ROMANEIO and FATURA.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_ATENDIMENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_PARCELAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_ROMANEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_FATURAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LJV_LOJAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_TRANSITOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_TRANSITO_ITEMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_DOMEConfiguration());
			// The LNF_NOTA_FISCAL_ITEM_ENTRADA configurations, including the IMPOSTO and
			// IMPOSTO_ORIG variants, are registered side by side. Any relationship one of them
			// declares to another is resolved against the full model at build time, not in list
			// order.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_ITEM_FISCAL_ITEM_PFJConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIGConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_LOGConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_MOV_RESUMO_NFConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_INUTILIZACAO_NFConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_INUTILIZACAOConfiguration());
			// PRD_ITEM_FISCAL is registered together with its NVE, SKU and CEST companions. The
			// other PRD_ITEM_FISCAL_ types, the integration, log and ADM ones, are registered
			// above.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_NVEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_SKUConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_ITEM_FISCAL_CESTConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_PAGAMENTOConfiguration());
			// The _SAIDA family mirrors the _ENTRADA block above. Its item-tax companion is
			// IMPOSTO_DEV_ORIG rather than IMPOSTO_ORIG, so the two families are not fully
			// symmetric and must be edited separately.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_PARCELAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_ATENDIMENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_ROMANEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SAIDA_FATURAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIGConfiguration());
			// LNF_NOTA_FISCAL_XML and its IMP_DIRETA and IMP_DIRETA_LOG variants each get a
			// configuration. The ignored XmlNF and XmlNFRetorno classes above are not part of this
			// mapping.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XMLConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOGConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_OBS_FISCO_CONTConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONTConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_REF_PAGAMENTO_ANTECIPADOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_REF_PAGAMENTO_ANTECIPADO_ITEMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_VINCULOConfiguration());
			// The evento types, covering the header, its type table and the item level, are each
			// registered separately. Keeping all three in the model lets EF map any relationship
			// declared among them.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_EVENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_TIPO_EVENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_EVENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RASTROConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RATEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RELACIONADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_SALDO_RETORNARConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RELACIONADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_CUPOM_REFERENCIADOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ATENDIMENTOConfiguration());
			// The four ST_SALDO and ST_MOV configurations form one group.
			// LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO is registered here too, apart from the other
			// INTEGRACAO types above.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_SALDOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_MOVConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ST_SALDO_ENTRADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_OPERACAO_FILTROConfiguration());
			// LNF_OPERACAO_FILTRO on the previous line is mapped, but this _W companion is
			// ignored, so only the first can be queried or saved through this context. A property
			// on a mapped type that refers to the _W type is left out of the model.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.LNF_OPERACAO_FILTRO_W>();
			// Two LCF_IMPOSTO_REGRA_ variants are registered here, well before LCF_IMPOSTO_REGRA
			// itself further down. EF does not depend on the order of these calls when it connects
			// related types.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIEConfiguration());
			// SerieSequencial, SerieSequencialUtilizado and the W_TBC_FILIAL_REGRA_FISCAL type on
			// the next lines are excluded right after the MVD_DOCUMENTO_SERIE registrations.
			// Ignore acts on the whole model, not just on what comes after it.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.SerieSequencial>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.SerieSequencialUtilizado>();
			modelBuilder.Ignore<Beltaro.Administrativo.BM.W_TBC_FILIAL_REGRA_FISCAL>();
			// The remaining registrations cover TBC_, GEO_, MVD_, LCF_, FIN_, PRD_ and CTB_ types
			// that the earlier entities may point to. EF resolves relationships across the whole
			// registered set, so a configuration above can refer to a type registered below.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_FILIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_PFJConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO_PARCELAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_TIPOConfiguration());
			// TCS_MOEDA_INDICADOR here and GEO_MOEDA_INDICADOR near the end are distinct
			// configuration classes with similar names. Both are registered, so each is its own
			// entity in the model.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TCS_MOEDA_INDICADORConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_FINALIDADEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_OPERACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_FORNECEDORConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_PFJ_ENDERECOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_PAISConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_UNIDADE_FEDERACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTOConfiguration());
			// MVD_DOCUMENTO_SEQUENCIAL and MVD_DOCUMENTO_SEQUENCIAL_GPECON are separate entities,
			// with TBC_GRUPO_ECONOMICO registered between them. Editing one sequence mapping
			// leaves the other unchanged.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SEQUENCIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SEQUENCIAL_GPECONConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_CLASSEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SUBCLASSEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_PONTEIRO_CONTROLEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_MUNICIPIOConfiguration());
			// LCF_CLASSIF_FISCAL is a different configuration class from LCF_CLASSIFICACAO_FISCAL,
			// which is registered earlier. A change meant for one of them must go to the matching
			// class.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CLASSIF_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CLASSIF_FISCAL_SERVICOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_SERVICOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_INDICADOR_FISCAL_PFJConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_MODELO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_ORIGEM_MERCADORIAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_REGIME_TRIBUTARIOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOC_TIPO_OPERACAOConfiguration());
			// LCF_CODIGO_FISCAL_OPERACAO and LCF_REGRA_CFOP are registered next to each other,
			// followed by the formula and LCF_IMPOSTO_ configurations, LCF_IMPOSTO_REGRA among
			// them.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CODIGO_FISCAL_OPERACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_REGRA_CFOPConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_FORMULAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_FORMULA_ITEMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_CSTConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_MODALIDADE_BASEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_TEXTO_LEGALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_MOTIVO_DESONERACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CFOP_OPERACAO_ENTRADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_EMBUTIDOConfiguration());
			// W_GEO_ENDERECO is excluded like the other W_ types. It can be filled and passed
			// around in memory, but EF will not read it from or write it to the database.
			modelBuilder.Ignore<Beltaro.Administrativo.BM.W_GEO_ENDERECO>();
			// LCF_COD_ESPECIFICADOR_ST, together with its _CLASSIF companion a few lines down, and
			// LCF_COD_ESPECIF_ST, registered further down, are separate classes with close names.
			// All three are registered, and each one configures only its own type.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_COD_ESPECIFICADOR_STConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_NVE_ATRIBUTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_NVE_ESPECIFICACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_ICMS_INTERESTADUALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_COD_ESPECIFICADOR_ST_CLASSIFConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_OPERACAO_PRAZO_RETORNOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CLASSIFICACAO_UNIDADE_EXConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_UNIDADE_MEDIDA_EXConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_NCM_IPIConfiguration());
			// The MVD_ integration configuration and its log partner are registered after the LCF_
			// ones. EF only takes the full list into account once this method returns.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_LOG_INTEGRACAO_FISCALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.FIN_CONTAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_TRANSPORTADORAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAOConfiguration());
			// PRD_SKU_PRODUTO and TBC_UNIDADE_MEDIDA are registered among the financial and
			// transport types. Their position in the list changes nothing about how EF connects
			// them.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.PRD_SKU_PRODUTOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_UNIDADE_MEDIDAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_CODIGO_BENEFICIO_FISCALConfiguration());
			// MVD_DOCUMENTO_MOV and MVD_DOCUMENTO_MOV_RESUMO are registered here, while
			// MVD_DOCUMENTO_MOV_RESUMO_NF is registered much earlier among the LNF_ types. All
			// three are separate configurations.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_MOVConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_MOV_RESUMOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_CLIENTE_ATACADOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_INTERMEDIADOR_TRANSACAO_FILIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_UNIDADE_EX_CONVERSAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.CTB_CENTRO_RESULTADOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.FIN_CONTA_TIPOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_OPERACAO_RELACIONADAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_OPERACAO_PERFILConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCMConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_ENQUADRAMENTO_LEGALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_NATUREZA_RECEITAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_COD_ESPECIF_STConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_CESTConfiguration());
			// The four LCF_RT_ configurations are registered as a block, each for its own type.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_RT_ALIQ_UFConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_RT_CLASS_TRIB_CSTConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.LCF_RT_CREDITO_PRESUMIDOConfiguration());
			// GEO_CEP and the TBC_PFJ_ contact types are registered after TBC_PFJ and
			// TBC_PFJ_ENDERECO, which appear earlier in the list.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_CEPConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_PFJ_END_ELETRONICOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_PFJ_TELEFONEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_REGIAO_COMERCIALConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_BANDEIRA_REDEConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration());
			// GEO_REGIAO and GEO_REGIAO_MEMBRO are registered one after the other. Any
			// relationship declared between them is connected once EF builds the model.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_MOEDA_INDICADORConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_REGIAOConfiguration());
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.GEO_REGIAO_MEMBROConfiguration());
			// TBC_FILIAL_IEST_UF is the last registration.
			modelBuilder.Configurations.Add(new Beltaro.Administrativo.BM.TBC_FILIAL_IEST_UFConfiguration());
			// Called only after every registration and Ignore call above. The EF6 DbContext
			// implementation of this method does nothing, so the model is defined entirely by the
			// calls in this override.
			base.OnModelCreating(modelBuilder);
		}
	}
}
#pragma warning restore 1591
