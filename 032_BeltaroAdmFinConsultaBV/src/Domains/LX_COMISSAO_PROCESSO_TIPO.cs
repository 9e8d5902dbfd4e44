/*
 * Defines a fixed set of commission process type codes, each a decimal string paired with a
 * display text, and offers them in three forms: static DomainKeyPair properties backed by private
 * static fields, a code-to-display-text dictionary from GetValues, and a code-to-property-name
 * dictionary from GetNames. Each code is written four times: in the FunctionalPoint attribute, the
 * backing field, GetValues and GetNames. Its display text is written in the first three. Nothing
 * in the code ties these copies together, so every edit has to be repeated in each place.
 * GetValues builds its dictionary once under a lock and returns that same instance to every
 * caller, while GetNames builds a new dictionary on each call. No member needs another to be
 * called first.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Static-only holder of 59 entries, whose codes are 1 to 58 without 22, plus 98 and 99. The
    /// properties are listed in alphabetical order of their names, not in code order, and the same
    /// order is kept in GetValues, GetNames and the field list. Because of this, the next free code
    /// cannot be read off the last entry; scan all the codes before adding one, so that
    /// Dictionary.Add in the two methods does not throw ArgumentException on a repeated key.
    /// </summary>
    public class LX_COMISSAO_PROCESSO_TIPO
    {
		/// <summary>
		/// The attribute string has the form Value[code];DisplayName[text], and here it repeats by
		/// hand the code and text of the backing field _AdicionalGovernoFuncionario. If one of them
		/// changes without the other, anything reading the attribute will disagree with what the
		/// property returns.
		/// </summary>
		[FunctionalPoint("Value[36];DisplayName[Funcionário - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoFuncionario
		{
			// Each getter only returns its backing field, so the pair comes from a static
			// initializer that has already run by the time any static member of the class is used.
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoFuncionario; }
		}
		/// <summary>
		/// The Adicional - Governo family has codes 34 for Grupo Econômico, 35 for Loja, 36 for
		/// Funcionário and 53 for UF. Every family in this class keeps the same order by scope:
		/// Grupo Econômico has the lowest code, then Loja, then Funcionário when present, and UF
		/// the highest.
		/// </summary>
		[FunctionalPoint("Value[34];DisplayName[Grupo Econômico - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoGrupoEconomico; }
		}
		/// <summary>
		/// Code 35 sits between the Grupo Econômico code 34 and the Funcionário code 36, following
		/// the scope order shared by all families here.
		/// </summary>
		[FunctionalPoint("Value[35];DisplayName[Loja - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoLoja; }
		}
		/// <summary>
		/// UF variants use codes 41 and up, set apart from the lower codes of the other scopes.
		/// Here the UF code is 53, while its siblings are 34 to 36.
		/// </summary>
		[FunctionalPoint("Value[53];DisplayName[UF - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoUF; }
		}
		/// <summary>
		/// The Comissão Base family uses the lowest codes: 1 for Grupo Econômico, 2 for Loja, 3 for
		/// Funcionário and 41 for UF. Its Funcionário property comes first only because of
		/// alphabetical order.
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Funcionário - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseFuncionario; }
		}
		/// <summary>
		/// Code 1 is the smallest code in the class. The keys are strings, so callers must look it
		/// up as "1", not "01" or the integer 1.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Grupo Econômico - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseGrupoEconomico; }
		}
		/// <summary>
		/// Loja - Comissão Base has code 2, which is in the GetValues and GetNames dictionaries as
		/// the string key "2".
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Loja - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseLoja; }
		}
		/// <summary>
		/// The Operação variant of Comissão Base has only three scopes: 4 for Grupo Econômico, 5
		/// for Loja and 42 for UF. No Funcionário property exists for it, so callers that build a
		/// property name from scope and family must handle that missing combination.
		/// </summary>
		[FunctionalPoint("Value[4];DisplayName[Grupo Econômico - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoGrupoEconomico; }
		}
		/// <summary>
		/// Code 5 is the Loja member of the Operação family, whose Grupo Econômico code is 4.
		/// </summary>
		[FunctionalPoint("Value[5];DisplayName[Loja - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoLoja; }
		}
		/// <summary>
		/// UF - Comissão Base - Operação has code 42. It is listed before the Promoção family
		/// because the names are sorted, even though its code is higher than the Promoção codes 6
		/// and 7.
		/// </summary>
		[FunctionalPoint("Value[42];DisplayName[UF - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoUF; }
		}
		/// <summary>
		/// The Promoção variant of Comissão Base also lacks a Funcionário property. Its codes are 6
		/// for Grupo Econômico, 7 for Loja and 43 for UF.
		/// </summary>
		[FunctionalPoint("Value[6];DisplayName[Grupo Econômico - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoGrupoEconomico; }
		}
		/// <summary>
		/// Code 7 is the last of the consecutive Grupo Econômico/Loja codes 1 to 7 that form the
		/// Comissão Base variants.
		/// </summary>
		[FunctionalPoint("Value[7];DisplayName[Loja - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoLoja; }
		}
		/// <summary>
		/// UF - Comissão Base - Promoção has code 43, one above the Operação UF code 42.
		/// </summary>
		[FunctionalPoint("Value[43];DisplayName[UF - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoUF; }
		}
		/// <summary>
		/// ComissaoBaseUF, with code 41, comes after the Operação and Promoção properties because
		/// "UF" sorts after "Operacao" and "Promocao". It is still the plain Comissão Base UF
		/// entry, matching codes 1 to 3.
		/// </summary>
		[FunctionalPoint("Value[41];DisplayName[UF - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseUF; }
		}
		/// <summary>
		/// The two entries without a scope prefix in their display text, Fonte Externa de Valores
		/// (98) and Não Elegível (99), sit outside the 1 to 58 range used by every scoped entry.
		/// </summary>
		[FunctionalPoint("Value[98];DisplayName[Fonte Externa de Valores]")]
		public static DomainKeyPair FonteExternaValores
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._FonteExternaValores; }
		}
		/// <summary>
		/// Não Elegível has code 99, the highest code in the class, and its display text has no
		/// scope prefix.
		/// </summary>
		[FunctionalPoint("Value[99];DisplayName[Não Elegível]")]
		public static DomainKeyPair NaoElegivel
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._NaoElegivel; }
		}
		/// <summary>
		/// The Prêmio - Meta Loja family has codes 8 for Grupo Econômico, 9 for Loja, 10 for
		/// Funcionário and 44 for UF. The Funcionário property is listed first because of the name
		/// sort.
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Funcionário - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaFuncionario; }
		}
		/// <summary>
		/// Code 8 opens the Meta Loja family and directly follows the last Comissão Base code, 7.
		/// </summary>
		[FunctionalPoint("Value[8];DisplayName[Grupo Econômico - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaGrupoEconomico; }
		}
		/// <summary>
		/// The property name repeats "Loja" because the family name and the scope name are both
		/// Loja. GetNames returns this doubled name for code "9".
		/// </summary>
		[FunctionalPoint("Value[9];DisplayName[Loja - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Meta Loja has code 44, which follows the Comissão Base UF codes 41 to 43.
		/// </summary>
		[FunctionalPoint("Value[44];DisplayName[UF - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaUF; }
		}
		/// <summary>
		/// The Prêmio - Meta Vendedor family has codes 11 for Grupo Econômico, 12 for Loja and 13
		/// for Funcionário. Its UF member, code 45, is listed further down as PremioMetaVendedorUF
		/// because the Superar properties sort between "Loja" and "UF".
		/// </summary>
		[FunctionalPoint("Value[13];DisplayName[Funcionário - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorFuncionario; }
		}
		/// <summary>
		/// Code 11 is the Grupo Econômico member of Meta Vendedor. The Meta Vendedor UF member has
		/// code 45.
		/// </summary>
		[FunctionalPoint("Value[11];DisplayName[Grupo Econômico - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorGrupoEconomico; }
		}
		/// <summary>
		/// Code 12 is the Loja member of Meta Vendedor. The next property in the listing is not the
		/// next code, since the Superar families fall between.
		/// </summary>
		[FunctionalPoint("Value[12];DisplayName[Loja - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorLoja; }
		}
		/// <summary>
		/// The Adicional de Superação de Meta family has codes 38 for Grupo Econômico, 39 for Loja,
		/// 40 for Funcionário and 54 for UF. Its property names share the PremioMetaVendedor
		/// prefix, while its display texts do not mention Meta Vendedor.
		/// </summary>
		[FunctionalPoint("Value[40];DisplayName[Funcionário - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalFuncionario; }
		}
		/// <summary>
		/// Code 38 is the Grupo Econômico member of this family. Its display text reads Prêmio -
		/// Adicional de Superação de Meta, without Vendedor, unlike the property name.
		/// </summary>
		[FunctionalPoint("Value[38];DisplayName[Grupo Econômico - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalGrupoEconomico; }
		}
		/// <summary>
		/// Code 39 is the Loja member, between the Grupo Econômico code 38 and the Funcionário code
		/// 40.
		/// </summary>
		[FunctionalPoint("Value[39];DisplayName[Loja - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Adicional de Superação de Meta has code 54, close to the UF Superação code
		/// 52 and the UF Adicional Governo code 53.
		/// </summary>
		[FunctionalPoint("Value[54];DisplayName[UF - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalUF; }
		}
		/// <summary>
		/// The Superação de Meta family has codes 31 for Grupo Econômico, 32 for Loja, 33 for
		/// Funcionário and 52 for UF. "Superar" followed by "Funcionario" sorts after
		/// "SuperarAdicional", so this family is listed after the Adicional one even though its
		/// codes are lower.
		/// </summary>
		[FunctionalPoint("Value[33];DisplayName[Funcionário - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarFuncionario; }
		}
		/// <summary>
		/// Code 31 is the Grupo Econômico member of Superação de Meta.
		/// </summary>
		[FunctionalPoint("Value[31];DisplayName[Grupo Econômico - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarGrupoEconomico; }
		}
		/// <summary>
		/// Code 32 is the Loja member of Superação de Meta.
		/// </summary>
		[FunctionalPoint("Value[32];DisplayName[Loja - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Superação de Meta has code 52.
		/// </summary>
		[FunctionalPoint("Value[52];DisplayName[UF - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarUF; }
		}
		/// <summary>
		/// This is the UF member of Prêmio - Meta Vendedor, code 45, whose other members are codes
		/// 11 to 13 above. It is separated from them only because "UF" sorts after "Superar".
		/// </summary>
		[FunctionalPoint("Value[45];DisplayName[UF - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorUF; }
		}
		/// <summary>
		/// Quantidade de Cupons uses property names with "MinimoQtde" and codes 23 for Grupo
		/// Econômico, 24 for Loja, 25 for Funcionário and 49 for UF. Code 22 is not used by any
		/// entry.
		/// </summary>
		[FunctionalPoint("Value[25];DisplayName[Funcionário - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomFuncionario; }
		}
		/// <summary>
		/// Code 23 is the Grupo Econômico member of Quantidade de Cupons. The previous code in use
		/// is 21, since 22 is unused.
		/// </summary>
		[FunctionalPoint("Value[23];DisplayName[Grupo Econômico - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomGrupoEconomico; }
		}
		/// <summary>
		/// Code 24 is the Loja member of Quantidade de Cupons.
		/// </summary>
		[FunctionalPoint("Value[24];DisplayName[Loja - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Quantidade de Cupons has code 49.
		/// </summary>
		[FunctionalPoint("Value[49];DisplayName[UF - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomUF; }
		}
		/// <summary>
		/// The Valor de Cupom family, with "MinimoValor" in its property names, has codes 26 for
		/// Grupo Econômico, 27 for Loja, 28 for Funcionário and 50 for UF.
		/// </summary>
		[FunctionalPoint("Value[28];DisplayName[Funcionário - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomFuncionario; }
		}
		/// <summary>
		/// Code 26 is the Grupo Econômico member of Valor de Cupom.
		/// </summary>
		[FunctionalPoint("Value[26];DisplayName[Grupo Econômico - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomGrupoEconomico; }
		}
		/// <summary>
		/// Code 27 is the Loja member of Valor de Cupom.
		/// </summary>
		[FunctionalPoint("Value[27];DisplayName[Loja - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Valor de Cupom has code 50.
		/// </summary>
		[FunctionalPoint("Value[50];DisplayName[UF - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomUF; }
		}
		/// <summary>
		/// The Ticket Médio family has codes 14 for Grupo Econômico, 15 for Loja, 16 for
		/// Funcionário and 46 for UF.
		/// </summary>
		[FunctionalPoint("Value[16];DisplayName[Funcionário - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioFuncionario; }
		}
		/// <summary>
		/// Code 14 is the Grupo Econômico member of Ticket Médio, just after the Meta Vendedor
		/// codes 11 to 13.
		/// </summary>
		[FunctionalPoint("Value[14];DisplayName[Grupo Econômico - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioGrupoEconomico; }
		}
		/// <summary>
		/// Code 15 is the Loja member of Ticket Médio.
		/// </summary>
		[FunctionalPoint("Value[15];DisplayName[Loja - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Ticket Médio has code 46.
		/// </summary>
		[FunctionalPoint("Value[46];DisplayName[UF - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioUF; }
		}
		/// <summary>
		/// The Tipo Pagamento family has no Funcionário property: 29 for Grupo Econômico, 30 for
		/// Loja and 51 for UF. Like Operação and Promoção, it is one of the families where a
		/// scope-by-family lookup finds no entry.
		/// </summary>
		[FunctionalPoint("Value[29];DisplayName[Grupo Econômico - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoGrupoEconomico; }
		}
		/// <summary>
		/// Code 30 is the Loja member of Tipo Pagamento. Code 31 starts the Superação de Meta
		/// family.
		/// </summary>
		[FunctionalPoint("Value[30];DisplayName[Loja - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Tipo Pagamento has code 51.
		/// </summary>
		[FunctionalPoint("Value[51];DisplayName[UF - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoUF; }
		}
		/// <summary>
		/// The Venda Cartão Presente family has codes 17 for Grupo Econômico, 18 for Loja, 19 for
		/// Funcionário and 47 for UF.
		/// </summary>
		[FunctionalPoint("Value[19];DisplayName[Funcionário - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteFuncionario; }
		}
		/// <summary>
		/// Code 17 is the Grupo Econômico member of Venda Cartão Presente.
		/// </summary>
		[FunctionalPoint("Value[17];DisplayName[Grupo Econômico - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteGrupoEconomico; }
		}
		/// <summary>
		/// Code 18 is the Loja member of Venda Cartão Presente.
		/// </summary>
		[FunctionalPoint("Value[18];DisplayName[Loja - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Venda Cartão Presente has code 47.
		/// </summary>
		[FunctionalPoint("Value[47];DisplayName[UF - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteUF; }
		}
		/// <summary>
		/// Venda Fidelidade is the only family whose four codes are consecutive and all at 55 or
		/// above: 55 for Grupo Econômico, 56 for Loja, 57 for Funcionário and 58 for UF. Code 58 is
		/// the highest scoped code.
		/// </summary>
		[FunctionalPoint("Value[57];DisplayName[Funcionário - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeFuncionario; }
		}
		/// <summary>
		/// Code 55 is the Grupo Econômico member of Venda Fidelidade.
		/// </summary>
		[FunctionalPoint("Value[55];DisplayName[Grupo Econômico - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeGrupoEconomico; }
		}
		/// <summary>
		/// Code 56 is the Loja member of Venda Fidelidade.
		/// </summary>
		[FunctionalPoint("Value[56];DisplayName[Loja - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Venda Fidelidade has code 58.
		/// </summary>
		[FunctionalPoint("Value[58];DisplayName[UF - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeUF; }
		}
		/// <summary>
		/// Venda Produto has codes 20 for Grupo Econômico, 21 for Loja, 37 for Funcionário and 48
		/// for UF. The Funcionário code is 37, not the unused 22, so within this family the codes
		/// are not consecutive.
		/// </summary>
		[FunctionalPoint("Value[37];DisplayName[Funcionário - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoFuncionario; }
		}
		/// <summary>
		/// Code 20 is the Grupo Econômico member of Venda Produto.
		/// </summary>
		[FunctionalPoint("Value[20];DisplayName[Grupo Econômico - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoGrupoEconomico; }
		}
		/// <summary>
		/// Code 21 is the Loja member of Venda Produto and the last code before the gap at 22.
		/// </summary>
		[FunctionalPoint("Value[21];DisplayName[Loja - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoLoja; }
		}
		/// <summary>
		/// UF - Prêmio - Venda Produto has code 48, the last property in the listing.
		/// </summary>
		[FunctionalPoint("Value[48];DisplayName[UF - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoUF; }
		}

        /// <summary>
        /// Stays null until the first call to GetValues. After that, it holds the one dictionary
        /// that every later call returns.
        /// </summary>
        static Dictionary<string, string> domainValues;
        /// <summary>
        /// A private object used only as the monitor for building domainValues, so no code outside
        /// this class can take the same lock.
        /// </summary>
        static readonly object domainValuesLock = new object();

        /// <summary>
        /// Returns the code-to-display-text map, for example "41" mapped to "UF - Comissão Base".
        /// Every caller gets the same instance, so an entry added or removed by one caller is seen
        /// by all others. Looking up a code that is not listed with the indexer throws
        /// KeyNotFoundException, so use TryGetValue for codes coming from outside.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The lock is taken on every call, even after the dictionary exists, so a thread never
            // sees domainValues while another thread is still filling it.
            lock (LX_COMISSAO_PROCESSO_TIPO.domainValuesLock)
            {
            // Only the first thread to arrive builds the map. Threads that were waiting on the
            // lock find it non-null and skip the build.
            if (LX_COMISSAO_PROCESSO_TIPO.domainValues == null)
            {
				// The 59 Add calls follow the property order. Each key and text must match the
				// backing field with the same code, and a repeated key makes Add throw
				// ArgumentException.
				LX_COMISSAO_PROCESSO_TIPO.domainValues = new Dictionary<string, string>();
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("36", "Funcionário - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("34", "Grupo Econômico - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("35", "Loja - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("53", "UF - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("3", "Funcionário - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("1", "Grupo Econômico - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("2", "Loja - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("4", "Grupo Econômico - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("5", "Loja - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("42", "UF - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("6", "Grupo Econômico - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("7", "Loja - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("43", "UF - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("41", "UF - Comissão Base");
				// The unscoped codes 98 and 99 appear here in the same position as their
				// properties, between the Comissão Base and Prêmio entries.
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("98", "Fonte Externa de Valores");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("99", "Não Elegível");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("10", "Funcionário - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("8", "Grupo Econômico - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("9", "Loja - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("44", "UF - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("13", "Funcionário - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("11", "Grupo Econômico - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("12", "Loja - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("40", "Funcionário - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("38", "Grupo Econômico - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("39", "Loja - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("54", "UF - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("33", "Funcionário - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("31", "Grupo Econômico - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("32", "Loja - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("52", "UF - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("45", "UF - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("25", "Funcionário - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("23", "Grupo Econômico - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("24", "Loja - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("49", "UF - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("28", "Funcionário - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("26", "Grupo Econômico - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("27", "Loja - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("50", "UF - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("16", "Funcionário - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("14", "Grupo Econômico - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("15", "Loja - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("46", "UF - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("29", "Grupo Econômico - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("30", "Loja - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("51", "UF - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("19", "Funcionário - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("17", "Grupo Econômico - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("18", "Loja - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("47", "UF - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("57", "Funcionário - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("55", "Grupo Econômico - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("56", "Loja - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("58", "UF - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("37", "Funcionário - Prêmio - Venda Produto");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("20", "Grupo Econômico - Prêmio - Venda Produto");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("21", "Loja - Prêmio - Venda Produto");
				// This is the last of the 59 entries. A new code needs an Add here as well as in
				// GetNames, a backing field, and a property with its attribute.
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("48", "UF - Prêmio - Venda Produto");
			}
            }
			// The return happens after the lock is released and gives back the cached dictionary
			// itself.
			return LX_COMISSAO_PROCESSO_TIPO.domainValues;
		}
        /// <summary>
        /// Maps each code to the name of its property, for example "41" to "ComissaoBaseUF" and
        /// "99" to "NaoElegivel". The result is built from scratch on each call with no lock or
        /// cache, so callers may change it freely, but each call pays for 59 inserts.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
			// The local dictionary is owned by the caller once returned, so nothing here is shared
			// between calls or threads.
			Dictionary<string, string> d = new Dictionary<string, string>();
			// Each name must match its property name exactly, since the same code in GetValues and
			// in the field gives the display text for that property.
			d.Add("36", "AdicionalGovernoFuncionario");
			d.Add("34", "AdicionalGovernoGrupoEconomico");
			d.Add("35", "AdicionalGovernoLoja");
			d.Add("53", "AdicionalGovernoUF");
			d.Add("3", "ComissaoBaseFuncionario");
			d.Add("1", "ComissaoBaseGrupoEconomico");
			d.Add("2", "ComissaoBaseLoja");
			d.Add("4", "ComissaoBaseOperacaoGrupoEconomico");
			d.Add("5", "ComissaoBaseOperacaoLoja");
			d.Add("42", "ComissaoBaseOperacaoUF");
			d.Add("6", "ComissaoBasePromocaoGrupoEconomico");
			d.Add("7", "ComissaoBasePromocaoLoja");
			d.Add("43", "ComissaoBasePromocaoUF");
			d.Add("41", "ComissaoBaseUF");
			// The two unscoped codes map to their property names with no scope suffix.
			d.Add("98", "FonteExternaValores");
			d.Add("99", "NaoElegivel");
			d.Add("10", "PremioMetaLojaFuncionario");
			d.Add("8", "PremioMetaLojaGrupoEconomico");
			d.Add("9", "PremioMetaLojaLoja");
			d.Add("44", "PremioMetaLojaUF");
			d.Add("13", "PremioMetaVendedorFuncionario");
			d.Add("11", "PremioMetaVendedorGrupoEconomico");
			d.Add("12", "PremioMetaVendedorLoja");
			d.Add("40", "PremioMetaVendedorSuperarAdicionalFuncionario");
			d.Add("38", "PremioMetaVendedorSuperarAdicionalGrupoEconomico");
			d.Add("39", "PremioMetaVendedorSuperarAdicionalLoja");
			d.Add("54", "PremioMetaVendedorSuperarAdicionalUF");
			d.Add("33", "PremioMetaVendedorSuperarFuncionario");
			d.Add("31", "PremioMetaVendedorSuperarGrupoEconomico");
			d.Add("32", "PremioMetaVendedorSuperarLoja");
			d.Add("52", "PremioMetaVendedorSuperarUF");
			d.Add("45", "PremioMetaVendedorUF");
			d.Add("25", "PremioMinimoQtdeCupomFuncionario");
			d.Add("23", "PremioMinimoQtdeCupomGrupoEconomico");
			d.Add("24", "PremioMinimoQtdeCupomLoja");
			d.Add("49", "PremioMinimoQtdeCupomUF");
			d.Add("28", "PremioMinimoValorCupomFuncionario");
			d.Add("26", "PremioMinimoValorCupomGrupoEconomico");
			d.Add("27", "PremioMinimoValorCupomLoja");
			d.Add("50", "PremioMinimoValorCupomUF");
			d.Add("16", "PremioTicketMedioFuncionario");
			d.Add("14", "PremioTicketMedioGrupoEconomico");
			d.Add("15", "PremioTicketMedioLoja");
			d.Add("46", "PremioTicketMedioUF");
			d.Add("29", "PremioTipoPagamentoGrupoEconomico");
			d.Add("30", "PremioTipoPagamentoLoja");
			d.Add("51", "PremioTipoPagamentoUF");
			d.Add("19", "PremioVendaCartaoPresenteFuncionario");
			d.Add("17", "PremioVendaCartaoPresenteGrupoEconomico");
			d.Add("18", "PremioVendaCartaoPresenteLoja");
			d.Add("47", "PremioVendaCartaoPresenteUF");
			d.Add("57", "PremioVendaFidelidadeFuncionario");
			d.Add("55", "PremioVendaFidelidadeGrupoEconomico");
			d.Add("56", "PremioVendaFidelidadeLoja");
			d.Add("58", "PremioVendaFidelidadeUF");
			d.Add("37", "PremioVendaProdutoFuncionario");
			d.Add("20", "PremioVendaProdutoGrupoEconomico");
			d.Add("21", "PremioVendaProdutoLoja");
			// The last entry matches PremioVendaProdutoUF, code 48.
			d.Add("48", "PremioVendaProdutoUF");
			return d;
		}
		/// <summary>
		/// Each backing field holds the code and text returned by its property. These initializers
		/// have no static constructor, and all of them run together before the first use of any
		/// static member of the class. No initializer reads another field, so their order does not
		/// matter.
		/// </summary>
		private static DomainKeyPair _AdicionalGovernoFuncionario = new DomainKeyPair() {Value = "36", DisplayName = "Funcionário - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoGrupoEconomico = new DomainKeyPair() {Value = "34", DisplayName = "Grupo Econômico - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoLoja = new DomainKeyPair() {Value = "35", DisplayName = "Loja - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoUF = new DomainKeyPair() {Value = "53", DisplayName = "UF - Adicional - Governo"};
		private static DomainKeyPair _ComissaoBaseFuncionario = new DomainKeyPair() {Value = "3", DisplayName = "Funcionário - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseGrupoEconomico = new DomainKeyPair() {Value = "1", DisplayName = "Grupo Econômico - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseLoja = new DomainKeyPair() {Value = "2", DisplayName = "Loja - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseOperacaoGrupoEconomico = new DomainKeyPair() {Value = "4", DisplayName = "Grupo Econômico - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBaseOperacaoLoja = new DomainKeyPair() {Value = "5", DisplayName = "Loja - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBaseOperacaoUF = new DomainKeyPair() {Value = "42", DisplayName = "UF - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBasePromocaoGrupoEconomico = new DomainKeyPair() {Value = "6", DisplayName = "Grupo Econômico - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBasePromocaoLoja = new DomainKeyPair() {Value = "7", DisplayName = "Loja - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBasePromocaoUF = new DomainKeyPair() {Value = "43", DisplayName = "UF - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBaseUF = new DomainKeyPair() {Value = "41", DisplayName = "UF - Comissão Base"};
		/// <summary>
		/// Fonte Externa de Valores, code 98. Its text matches the attribute on FonteExternaValores
		/// and the "98" entry in GetValues.
		/// </summary>
		private static DomainKeyPair _FonteExternaValores = new DomainKeyPair() {Value = "98", DisplayName = "Fonte Externa de Valores"};
		/// <summary>
		/// The display text keeps the accented "Não", and it has to match the GetValues text
		/// character for character.
		/// </summary>
		private static DomainKeyPair _NaoElegivel = new DomainKeyPair() {Value = "99", DisplayName = "Não Elegível"};
		private static DomainKeyPair _PremioMetaLojaFuncionario = new DomainKeyPair() {Value = "10", DisplayName = "Funcionário - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaGrupoEconomico = new DomainKeyPair() {Value = "8", DisplayName = "Grupo Econômico - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaLoja = new DomainKeyPair() {Value = "9", DisplayName = "Loja - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaUF = new DomainKeyPair() {Value = "44", DisplayName = "UF - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaVendedorFuncionario = new DomainKeyPair() {Value = "13", DisplayName = "Funcionário - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorGrupoEconomico = new DomainKeyPair() {Value = "11", DisplayName = "Grupo Econômico - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorLoja = new DomainKeyPair() {Value = "12", DisplayName = "Loja - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalFuncionario = new DomainKeyPair() {Value = "40", DisplayName = "Funcionário - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalGrupoEconomico = new DomainKeyPair() {Value = "38", DisplayName = "Grupo Econômico - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalLoja = new DomainKeyPair() {Value = "39", DisplayName = "Loja - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalUF = new DomainKeyPair() {Value = "54", DisplayName = "UF - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarFuncionario = new DomainKeyPair() {Value = "33", DisplayName = "Funcionário - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarGrupoEconomico = new DomainKeyPair() {Value = "31", DisplayName = "Grupo Econômico - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarLoja = new DomainKeyPair() {Value = "32", DisplayName = "Loja - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarUF = new DomainKeyPair() {Value = "52", DisplayName = "UF - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorUF = new DomainKeyPair() {Value = "45", DisplayName = "UF - Prêmio - Meta Vendedor"};
		/// <summary>
		/// The Quantidade de Cupons fields start at code 23. Nothing here uses code 22.
		/// </summary>
		private static DomainKeyPair _PremioMinimoQtdeCupomFuncionario = new DomainKeyPair() {Value = "25", DisplayName = "Funcionário - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomGrupoEconomico = new DomainKeyPair() {Value = "23", DisplayName = "Grupo Econômico - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomLoja = new DomainKeyPair() {Value = "24", DisplayName = "Loja - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomUF = new DomainKeyPair() {Value = "49", DisplayName = "UF - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoValorCupomFuncionario = new DomainKeyPair() {Value = "28", DisplayName = "Funcionário - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomGrupoEconomico = new DomainKeyPair() {Value = "26", DisplayName = "Grupo Econômico - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomLoja = new DomainKeyPair() {Value = "27", DisplayName = "Loja - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomUF = new DomainKeyPair() {Value = "50", DisplayName = "UF - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioTicketMedioFuncionario = new DomainKeyPair() {Value = "16", DisplayName = "Funcionário - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioGrupoEconomico = new DomainKeyPair() {Value = "14", DisplayName = "Grupo Econômico - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioLoja = new DomainKeyPair() {Value = "15", DisplayName = "Loja - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioUF = new DomainKeyPair() {Value = "46", DisplayName = "UF - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTipoPagamentoGrupoEconomico = new DomainKeyPair() {Value = "29", DisplayName = "Grupo Econômico - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioTipoPagamentoLoja = new DomainKeyPair() {Value = "30", DisplayName = "Loja - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioTipoPagamentoUF = new DomainKeyPair() {Value = "51", DisplayName = "UF - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioVendaCartaoPresenteFuncionario = new DomainKeyPair() {Value = "19", DisplayName = "Funcionário - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteGrupoEconomico = new DomainKeyPair() {Value = "17", DisplayName = "Grupo Econômico - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteLoja = new DomainKeyPair() {Value = "18", DisplayName = "Loja - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteUF = new DomainKeyPair() {Value = "47", DisplayName = "UF - Prêmio - Venda Cartão Presente"};
		/// <summary>
		/// The Venda Fidelidade fields use codes 55 to 58, the one family where all four scope
		/// codes are consecutive.
		/// </summary>
		private static DomainKeyPair _PremioVendaFidelidadeFuncionario = new DomainKeyPair() {Value = "57", DisplayName = "Funcionário - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeGrupoEconomico = new DomainKeyPair() {Value = "55", DisplayName = "Grupo Econômico - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeLoja = new DomainKeyPair() {Value = "56", DisplayName = "Loja - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeUF = new DomainKeyPair() {Value = "58", DisplayName = "UF - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaProdutoFuncionario = new DomainKeyPair() {Value = "37", DisplayName = "Funcionário - Prêmio - Venda Produto"};
		private static DomainKeyPair _PremioVendaProdutoGrupoEconomico = new DomainKeyPair() {Value = "20", DisplayName = "Grupo Econômico - Prêmio - Venda Produto"};
		private static DomainKeyPair _PremioVendaProdutoLoja = new DomainKeyPair() {Value = "21", DisplayName = "Loja - Prêmio - Venda Produto"};
		/// <summary>
		/// This last field pairs code 48 with the UF Venda Produto text. A new entry adds a field
		/// beside it and the matching lines in the attribute, GetValues and GetNames.
		/// </summary>
		private static DomainKeyPair _PremioVendaProdutoUF = new DomainKeyPair() {Value = "48", DisplayName = "UF - Prêmio - Venda Produto"};
    }
}
