namespace Beltaro.Operacional.Loja.Apoio.BV.Domains
{
	/// <summary>
	/// Informa qual a regra de acesso do usuario para um determinado modulo na loja
	/// </summary>
	public class LX_REGRA_ACESSO_MODULO_LOJA
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("3", "Acesso Bloqueado");
		        domainValues.Add("2", "Acesso Parcial");
		        domainValues.Add("1", "Acesso Total");
		    }
		    }
		    return domainValues;
		}
		/// <summary>
		/// Informa qual a regra de acesso do usuario para um determinado modulo na loja
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("3", "AcessoBloqueado");
			names.Add("2", "AcessoParcial");
			names.Add("1", "AcessoTotal");
		    return names;
		}
		/// <summary>
		/// Acesso Bloqueado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Acesso Bloqueado]")]
		public static Beltaro.Tools.DomainKeyPair AcessoBloqueado
		{
			get { return LX_REGRA_ACESSO_MODULO_LOJA._AcessoBloqueado; }
		}
		/// <summary>
		/// Acesso Parcial
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Acesso Parcial]")]
		public static Beltaro.Tools.DomainKeyPair AcessoParcial
		{
			get { return LX_REGRA_ACESSO_MODULO_LOJA._AcessoParcial; }
		}
		/// <summary>
		/// Acesso Total
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Acesso Total]")]
		public static Beltaro.Tools.DomainKeyPair AcessoTotal
		{
			get { return LX_REGRA_ACESSO_MODULO_LOJA._AcessoTotal; }
		}
		private static Beltaro.Tools.DomainKeyPair _AcessoBloqueado = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Acesso Bloqueado" };
		private static Beltaro.Tools.DomainKeyPair _AcessoParcial = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Acesso Parcial" };
		private static Beltaro.Tools.DomainKeyPair _AcessoTotal = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Acesso Total" };
	}
	/// <summary>
	/// Informa o status de envio do Registro ao COAF
	/// </summary>
	public class LX_STATUS_ENVIO_COAF
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("2", "Enviado");
		        domainValues.Add("1", "Pendente");
		    }
		    }
		    return domainValues;
		}
		/// <summary>
		/// Informa o status de envio do Registro ao COAF
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("2", "Enviado");
			names.Add("1", "Pendente");
		    return names;
		}
		/// <summary>
		/// Enviado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Enviado]")]
		public static Beltaro.Tools.DomainKeyPair Enviado
		{
			get { return LX_STATUS_ENVIO_COAF._Enviado; }
		}
		/// <summary>
		/// Pendente
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Pendente]")]
		public static Beltaro.Tools.DomainKeyPair Pendente
		{
			get { return LX_STATUS_ENVIO_COAF._Pendente; }
		}
		private static Beltaro.Tools.DomainKeyPair _Enviado = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Enviado" };
		private static Beltaro.Tools.DomainKeyPair _Pendente = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Pendente" };
	}
	/// <summary>
	/// Informa o tipo do lançamento da cc para consultar como foi feita a conciliação.
	/// </summary>
	public class LX_CAIXA_TIPO_CC_LANCAMENTO
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("1", "Conciliado");
		        domainValues.Add("2", "Conciliado Manual");
		        domainValues.Add("0", "Não Conciliado");
		        domainValues.Add("3", "Não Participa Conciliação");
		    }
		    }
		    return domainValues;
		}
		/// <summary>
		/// Informa o tipo do lançamento da cc para consultar como foi feita a conciliação.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("1", "Conciliado");
			names.Add("2", "ConciliadoManual");
			names.Add("0", "NaoConciliado");
			names.Add("3", "NaoParticipaConciliacao");
		    return names;
		}
		/// <summary>
		/// Conciliado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Conciliado]")]
		public static Beltaro.Tools.DomainKeyPair Conciliado
		{
			get { return LX_CAIXA_TIPO_CC_LANCAMENTO._Conciliado; }
		}
		/// <summary>
		/// Conciliado Manual
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Conciliado Manual]")]
		public static Beltaro.Tools.DomainKeyPair ConciliadoManual
		{
			get { return LX_CAIXA_TIPO_CC_LANCAMENTO._ConciliadoManual; }
		}
		/// <summary>
		/// Não Conciliado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[0];DisplayName[Não Conciliado]")]
		public static Beltaro.Tools.DomainKeyPair NaoConciliado
		{
			get { return LX_CAIXA_TIPO_CC_LANCAMENTO._NaoConciliado; }
		}
		/// <summary>
		/// Não Participa Conciliação
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Não Participa Conciliação]")]
		public static Beltaro.Tools.DomainKeyPair NaoParticipaConciliacao
		{
			get { return LX_CAIXA_TIPO_CC_LANCAMENTO._NaoParticipaConciliacao; }
		}
		private static Beltaro.Tools.DomainKeyPair _Conciliado = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Conciliado" };
		private static Beltaro.Tools.DomainKeyPair _ConciliadoManual = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Conciliado Manual" };
		private static Beltaro.Tools.DomainKeyPair _NaoConciliado = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Não Conciliado" };
		private static Beltaro.Tools.DomainKeyPair _NaoParticipaConciliacao = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Não Participa Conciliação" };
	}
	/// <summary>
	/// Informa qual será a operações realizadas no caixa.
	/// </summary>
	public class LX_TIPO_OPERACAO_CAIXA
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("12", "Acréscimo Concedido");
		        domainValues.Add("6", "Caixa Aberto");
		        domainValues.Add("7", "Caixa Fechado");
		        domainValues.Add("11", "Desconto Concedido ");
		        domainValues.Add("2", "Entrada");
		        domainValues.Add("5", "Gaveta aberta manualmente");
		        domainValues.Add("8", "Outros");
		        domainValues.Add("14", "PDV Encerrado");
		        domainValues.Add("9", "PDV Iniciado");
		        domainValues.Add("13", "Produto Bipado Não Disponível");
		        domainValues.Add("15", "Reimpressão");
		        domainValues.Add("16", "Resumo De Caixa");
		        domainValues.Add("1", "Saída");
		        domainValues.Add("4", "Venda Cancelada");
		        domainValues.Add("3", "Venda Finalizada");
		        domainValues.Add("10", "Venda Iniciada");
		    }
		    }
		    return domainValues;
		}
		/// <summary>
		/// Informa qual será a operações realizadas no caixa.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("12", "AcrescimoConcedido");
			names.Add("6", "CaixaAberto");
			names.Add("7", "CaixaFechado");
			names.Add("11", "DescontoConcedido");
			names.Add("2", "Entrada");
			names.Add("5", "GavetaAbertaManualmente");
			names.Add("8", "Outros");
			names.Add("14", "PDVEncerrado");
			names.Add("9", "PDVIniciado");
			names.Add("13", "ProdutoBipadoNaoDisponivel");
			names.Add("15", "Reimpressao");
			names.Add("16", "ResumoDeCaixa");
			names.Add("1", "Saida");
			names.Add("4", "VendaCancelada");
			names.Add("3", "VendaFinalizada");
			names.Add("10", "VendaIniciada");
		    return names;
		}
		/// <summary>
		/// Acréscimo Concedido
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[12];DisplayName[Acréscimo Concedido]")]
		public static Beltaro.Tools.DomainKeyPair AcrescimoConcedido
		{
			get { return LX_TIPO_OPERACAO_CAIXA._AcrescimoConcedido; }
		}
		/// <summary>
		/// Caixa Aberto
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[6];DisplayName[Caixa Aberto]")]
		public static Beltaro.Tools.DomainKeyPair CaixaAberto
		{
			get { return LX_TIPO_OPERACAO_CAIXA._CaixaAberto; }
		}
		/// <summary>
		/// Caixa Fechado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[7];DisplayName[Caixa Fechado]")]
		public static Beltaro.Tools.DomainKeyPair CaixaFechado
		{
			get { return LX_TIPO_OPERACAO_CAIXA._CaixaFechado; }
		}
		/// <summary>
		/// Desconto Concedido 
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[11];DisplayName[Desconto Concedido ]")]
		public static Beltaro.Tools.DomainKeyPair DescontoConcedido
		{
			get { return LX_TIPO_OPERACAO_CAIXA._DescontoConcedido; }
		}
		/// <summary>
		/// Entrada
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Entrada]")]
		public static Beltaro.Tools.DomainKeyPair Entrada
		{
			get { return LX_TIPO_OPERACAO_CAIXA._Entrada; }
		}
		/// <summary>
		/// Gaveta aberta manualmente
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[5];DisplayName[Gaveta aberta manualmente]")]
		public static Beltaro.Tools.DomainKeyPair GavetaAbertaManualmente
		{
			get { return LX_TIPO_OPERACAO_CAIXA._GavetaAbertaManualmente; }
		}
		/// <summary>
		/// Outros
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[8];DisplayName[Outros]")]
		public static Beltaro.Tools.DomainKeyPair Outros
		{
			get { return LX_TIPO_OPERACAO_CAIXA._Outros; }
		}
		/// <summary>
		/// PDV Encerrado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[14];DisplayName[PDV Encerrado]")]
		public static Beltaro.Tools.DomainKeyPair PDVEncerrado
		{
			get { return LX_TIPO_OPERACAO_CAIXA._PDVEncerrado; }
		}
		/// <summary>
		/// PDV Iniciado
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[9];DisplayName[PDV Iniciado]")]
		public static Beltaro.Tools.DomainKeyPair PDVIniciado
		{
			get { return LX_TIPO_OPERACAO_CAIXA._PDVIniciado; }
		}
		/// <summary>
		/// Produto Bipado Não Disponível
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[13];DisplayName[Produto Bipado Não Disponível]")]
		public static Beltaro.Tools.DomainKeyPair ProdutoBipadoNaoDisponivel
		{
			get { return LX_TIPO_OPERACAO_CAIXA._ProdutoBipadoNaoDisponivel; }
		}
		/// <summary>
		/// Reimpressão
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[15];DisplayName[Reimpressão]")]
		public static Beltaro.Tools.DomainKeyPair Reimpressao
		{
			get { return LX_TIPO_OPERACAO_CAIXA._Reimpressao; }
		}
		/// <summary>
		/// Resumo De Caixa
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[16];DisplayName[Resumo De Caixa]")]
		public static Beltaro.Tools.DomainKeyPair ResumoDeCaixa
		{
			get { return LX_TIPO_OPERACAO_CAIXA._ResumoDeCaixa; }
		}
		/// <summary>
		/// Saída
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Saída]")]
		public static Beltaro.Tools.DomainKeyPair Saida
		{
			get { return LX_TIPO_OPERACAO_CAIXA._Saida; }
		}
		/// <summary>
		/// Venda Cancelada
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[4];DisplayName[Venda Cancelada]")]
		public static Beltaro.Tools.DomainKeyPair VendaCancelada
		{
			get { return LX_TIPO_OPERACAO_CAIXA._VendaCancelada; }
		}
		/// <summary>
		/// Venda Finalizada
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Venda Finalizada]")]
		public static Beltaro.Tools.DomainKeyPair VendaFinalizada
		{
			get { return LX_TIPO_OPERACAO_CAIXA._VendaFinalizada; }
		}
		/// <summary>
		/// Venda Iniciada
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[10];DisplayName[Venda Iniciada]")]
		public static Beltaro.Tools.DomainKeyPair VendaIniciada
		{
			get { return LX_TIPO_OPERACAO_CAIXA._VendaIniciada; }
		}
		private static Beltaro.Tools.DomainKeyPair _AcrescimoConcedido = new Beltaro.Tools.DomainKeyPair() { Value = "12", DisplayName = "Acréscimo Concedido" };
		private static Beltaro.Tools.DomainKeyPair _CaixaAberto = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Caixa Aberto" };
		private static Beltaro.Tools.DomainKeyPair _CaixaFechado = new Beltaro.Tools.DomainKeyPair() { Value = "7", DisplayName = "Caixa Fechado" };
		private static Beltaro.Tools.DomainKeyPair _DescontoConcedido = new Beltaro.Tools.DomainKeyPair() { Value = "11", DisplayName = "Desconto Concedido " };
		private static Beltaro.Tools.DomainKeyPair _Entrada = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Entrada" };
		private static Beltaro.Tools.DomainKeyPair _GavetaAbertaManualmente = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Gaveta aberta manualmente" };
		private static Beltaro.Tools.DomainKeyPair _Outros = new Beltaro.Tools.DomainKeyPair() { Value = "8", DisplayName = "Outros" };
		private static Beltaro.Tools.DomainKeyPair _PDVEncerrado = new Beltaro.Tools.DomainKeyPair() { Value = "14", DisplayName = "PDV Encerrado" };
		private static Beltaro.Tools.DomainKeyPair _PDVIniciado = new Beltaro.Tools.DomainKeyPair() { Value = "9", DisplayName = "PDV Iniciado" };
		private static Beltaro.Tools.DomainKeyPair _ProdutoBipadoNaoDisponivel = new Beltaro.Tools.DomainKeyPair() { Value = "13", DisplayName = "Produto Bipado Não Disponível" };
		private static Beltaro.Tools.DomainKeyPair _Reimpressao = new Beltaro.Tools.DomainKeyPair() { Value = "15", DisplayName = "Reimpressão" };
		private static Beltaro.Tools.DomainKeyPair _ResumoDeCaixa = new Beltaro.Tools.DomainKeyPair() { Value = "16", DisplayName = "Resumo De Caixa" };
		private static Beltaro.Tools.DomainKeyPair _Saida = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Saída" };
		private static Beltaro.Tools.DomainKeyPair _VendaCancelada = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Venda Cancelada" };
		private static Beltaro.Tools.DomainKeyPair _VendaFinalizada = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Venda Finalizada" };
		private static Beltaro.Tools.DomainKeyPair _VendaIniciada = new Beltaro.Tools.DomainKeyPair() { Value = "10", DisplayName = "Venda Iniciada" };
	}
	public class LX_STATUS_SALDO_LOTE
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("8", "Cancelado");
		        domainValues.Add("0", "Criado");
		        domainValues.Add("5", "Erro no Processamento");
		        domainValues.Add("7", "Erro no Processamento do Retorno");
		        domainValues.Add("6", "Erro no Retorno");
		        domainValues.Add("2", "Lote Disponível");
		        domainValues.Add("1", "Processando Lote");
		        domainValues.Add("3", "Retorno Lote Recebido");
		        domainValues.Add("4", "Retorno Processado");
		    }
		    }
		    return domainValues;
		}
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("8", "Cancelado");
			names.Add("0", "Criado");
			names.Add("5", "ErroNoProcessamento");
			names.Add("7", "ErroNoProcessamentoDoRetorno");
			names.Add("6", "ErroNoRetorno");
			names.Add("2", "LoteDisponivel");
			names.Add("1", "ProcessandoLote");
			names.Add("3", "RetornoLoteRecebido");
			names.Add("4", "RetornoProcessado");
		    return names;
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[8];DisplayName[Cancelado]")]
		public static Beltaro.Tools.DomainKeyPair Cancelado
		{
			get { return LX_STATUS_SALDO_LOTE._Cancelado; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[0];DisplayName[Criado]")]
		public static Beltaro.Tools.DomainKeyPair Criado
		{
			get { return LX_STATUS_SALDO_LOTE._Criado; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[5];DisplayName[Erro no Processamento]")]
		public static Beltaro.Tools.DomainKeyPair ErroNoProcessamento
		{
			get { return LX_STATUS_SALDO_LOTE._ErroNoProcessamento; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[7];DisplayName[Erro no Processamento do Retorno]")]
		public static Beltaro.Tools.DomainKeyPair ErroNoProcessamentoDoRetorno
		{
			get { return LX_STATUS_SALDO_LOTE._ErroNoProcessamentoDoRetorno; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[6];DisplayName[Erro no Retorno]")]
		public static Beltaro.Tools.DomainKeyPair ErroNoRetorno
		{
			get { return LX_STATUS_SALDO_LOTE._ErroNoRetorno; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Lote Disponível]")]
		public static Beltaro.Tools.DomainKeyPair LoteDisponivel
		{
			get { return LX_STATUS_SALDO_LOTE._LoteDisponivel; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Processando Lote]")]
		public static Beltaro.Tools.DomainKeyPair ProcessandoLote
		{
			get { return LX_STATUS_SALDO_LOTE._ProcessandoLote; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Retorno Lote Recebido]")]
		public static Beltaro.Tools.DomainKeyPair RetornoLoteRecebido
		{
			get { return LX_STATUS_SALDO_LOTE._RetornoLoteRecebido; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[4];DisplayName[Retorno Processado]")]
		public static Beltaro.Tools.DomainKeyPair RetornoProcessado
		{
			get { return LX_STATUS_SALDO_LOTE._RetornoProcessado; }
		}
		private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair() { Value = "8", DisplayName = "Cancelado" };
		private static Beltaro.Tools.DomainKeyPair _Criado = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Criado" };
		private static Beltaro.Tools.DomainKeyPair _ErroNoProcessamento = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Erro no Processamento" };
		private static Beltaro.Tools.DomainKeyPair _ErroNoProcessamentoDoRetorno = new Beltaro.Tools.DomainKeyPair() { Value = "7", DisplayName = "Erro no Processamento do Retorno" };
		private static Beltaro.Tools.DomainKeyPair _ErroNoRetorno = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Erro no Retorno" };
		private static Beltaro.Tools.DomainKeyPair _LoteDisponivel = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Lote Disponível" };
		private static Beltaro.Tools.DomainKeyPair _ProcessandoLote = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Processando Lote" };
		private static Beltaro.Tools.DomainKeyPair _RetornoLoteRecebido = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Retorno Lote Recebido" };
		private static Beltaro.Tools.DomainKeyPair _RetornoProcessado = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Retorno Processado" };
	}
	public class LX_STATUS_SALDO_ITEM_APROVACAO
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("1", "Aprovado");
		        domainValues.Add("0", "Não Processado");
		        domainValues.Add("2", "Reprovado");
		    }
		    }
		    return domainValues;
		}
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("1", "Aprovado");
			names.Add("0", "NaoProcessado");
			names.Add("2", "Reprovado");
		    return names;
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Aprovado]")]
		public static Beltaro.Tools.DomainKeyPair Aprovado
		{
			get { return LX_STATUS_SALDO_ITEM_APROVACAO._Aprovado; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[0];DisplayName[Não Processado]")]
		public static Beltaro.Tools.DomainKeyPair NaoProcessado
		{
			get { return LX_STATUS_SALDO_ITEM_APROVACAO._NaoProcessado; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Reprovado]")]
		public static Beltaro.Tools.DomainKeyPair Reprovado
		{
			get { return LX_STATUS_SALDO_ITEM_APROVACAO._Reprovado; }
		}
		private static Beltaro.Tools.DomainKeyPair _Aprovado = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Aprovado" };
		private static Beltaro.Tools.DomainKeyPair _NaoProcessado = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Não Processado" };
		private static Beltaro.Tools.DomainKeyPair _Reprovado = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Reprovado" };
	}
	public class LX_STATUS_PROCESSAMENTO
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("3", "Concluído");
		        domainValues.Add("1", "Em processamento de lote");
		        domainValues.Add("2", "Em processamento remarcação UX");
		        domainValues.Add("5", "Erro");
		        domainValues.Add("0", "Não Processado");
		        domainValues.Add("6", "Processado Parcial");
		        domainValues.Add("7", "Processamento Manual");
		        domainValues.Add("4", "Remarcação Gerada e Não Processada");
		    }
		    }
		    return domainValues;
		}
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("3", "Concluido");
			names.Add("1", "EmProcessamentoDeLote");
			names.Add("2", "EmProcessamentoRemarcacaoUX");
			names.Add("5", "Erro");
			names.Add("0", "NaoProcessado");
			names.Add("6", "ProcessadoParcial");
			names.Add("7", "ProcessamentoManual");
			names.Add("4", "RemarcacaoGeradaENaoProcessada");
		    return names;
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Concluído]")]
		public static Beltaro.Tools.DomainKeyPair Concluido
		{
			get { return LX_STATUS_PROCESSAMENTO._Concluido; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Em processamento de lote]")]
		public static Beltaro.Tools.DomainKeyPair EmProcessamentoDeLote
		{
			get { return LX_STATUS_PROCESSAMENTO._EmProcessamentoDeLote; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[Em processamento remarcação UX]")]
		public static Beltaro.Tools.DomainKeyPair EmProcessamentoRemarcacaoUX
		{
			get { return LX_STATUS_PROCESSAMENTO._EmProcessamentoRemarcacaoUX; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[5];DisplayName[Erro]")]
		public static Beltaro.Tools.DomainKeyPair Erro
		{
			get { return LX_STATUS_PROCESSAMENTO._Erro; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[0];DisplayName[Não Processado]")]
		public static Beltaro.Tools.DomainKeyPair NaoProcessado
		{
			get { return LX_STATUS_PROCESSAMENTO._NaoProcessado; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[6];DisplayName[Processado Parcial]")]
		public static Beltaro.Tools.DomainKeyPair ProcessadoParcial
		{
			get { return LX_STATUS_PROCESSAMENTO._ProcessadoParcial; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[7];DisplayName[Processamento Manual]")]
		public static Beltaro.Tools.DomainKeyPair ProcessamentoManual
		{
			get { return LX_STATUS_PROCESSAMENTO._ProcessamentoManual; }
		}
		[Beltaro.Tools.FunctionalPointAttribute("Value[4];DisplayName[Remarcação Gerada e Não Processada]")]
		public static Beltaro.Tools.DomainKeyPair RemarcacaoGeradaENaoProcessada
		{
			get { return LX_STATUS_PROCESSAMENTO._RemarcacaoGeradaENaoProcessada; }
		}
		private static Beltaro.Tools.DomainKeyPair _Concluido = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Concluído" };
		private static Beltaro.Tools.DomainKeyPair _EmProcessamentoDeLote = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Em processamento de lote" };
		private static Beltaro.Tools.DomainKeyPair _EmProcessamentoRemarcacaoUX = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Em processamento remarcação UX" };
		private static Beltaro.Tools.DomainKeyPair _Erro = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Erro" };
		private static Beltaro.Tools.DomainKeyPair _NaoProcessado = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Não Processado" };
		private static Beltaro.Tools.DomainKeyPair _ProcessadoParcial = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Processado Parcial" };
		private static Beltaro.Tools.DomainKeyPair _ProcessamentoManual = new Beltaro.Tools.DomainKeyPair() { Value = "7", DisplayName = "Processamento Manual" };
		private static Beltaro.Tools.DomainKeyPair _RemarcacaoGeradaENaoProcessada = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Remarcação Gerada e Não Processada" };
	}
	/// <summary>
	/// Informa o tipo de transação realizada no estoque
	/// </summary>
	public class TipoTransacao
	{
		private static System.Collections.Generic.Dictionary<string, string> domainValues;
		private static readonly object domainValuesLock = new object();
		public static System.Collections.Generic.Dictionary<string, string> GetValues()
		{
		    lock (domainValuesLock)
		    {
		    if (domainValues == null)
		    {
		        domainValues = new System.Collections.Generic.Dictionary<string, string>();
		        domainValues.Add("2", "ERP");
		        domainValues.Add("4", "Excel");
		        domainValues.Add("3", "Loja");
		        domainValues.Add("5", "Mobile");
		        domainValues.Add("1", "Todos");
		    }
		    }
		    return domainValues;
		}
		/// <summary>
		/// Informa o tipo de transação realizada no estoque
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> GetNames()
		{
			System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
			names.Add("2", "ERP");
			names.Add("4", "Excel");
			names.Add("3", "Loja");
			names.Add("5", "Mobile");
			names.Add("1", "Todos");
		    return names;
		}
		/// <summary>
		/// ERP
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[2];DisplayName[ERP]")]
		public static Beltaro.Tools.DomainKeyPair ERP
		{
			get { return TipoTransacao._ERP; }
		}
		/// <summary>
		/// Excel
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[4];DisplayName[Excel]")]
		public static Beltaro.Tools.DomainKeyPair Excel
		{
			get { return TipoTransacao._Excel; }
		}
		/// <summary>
		/// Loja
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[3];DisplayName[Loja]")]
		public static Beltaro.Tools.DomainKeyPair Loja
		{
			get { return TipoTransacao._Loja; }
		}
		/// <summary>
		/// Mobile
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[5];DisplayName[Mobile]")]
		public static Beltaro.Tools.DomainKeyPair Mobile
		{
			get { return TipoTransacao._Mobile; }
		}
		/// <summary>
		/// Todos
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Value[1];DisplayName[Todos]")]
		public static Beltaro.Tools.DomainKeyPair Todos
		{
			get { return TipoTransacao._Todos; }
		}
		private static Beltaro.Tools.DomainKeyPair _ERP = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "ERP" };
		private static Beltaro.Tools.DomainKeyPair _Excel = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Excel" };
		private static Beltaro.Tools.DomainKeyPair _Loja = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Loja" };
		private static Beltaro.Tools.DomainKeyPair _Mobile = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Mobile" };
		private static Beltaro.Tools.DomainKeyPair _Todos = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Todos" };
	}
}
