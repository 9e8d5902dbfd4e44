using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Meta.BV.Rules;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.Rules
{
	public class CalculoRateio
	{
		//Trunca o número decimal a partir do envio de:
		//valor = decimal, precisao = quantidade de casas decimais.
		public static decimal TruncateDecimal(decimal value, int precision)
		{
			// Math.Pow works in double, so the scale is converted back to decimal; for precision 2
			// the step is 100.
			decimal step = (decimal)Math.Pow(10, precision);
			// Casting to long caps step * value at about 9.2e18; larger products throw
			// OverflowException.
			long tmp = (long)Math.Truncate(step * value);
			// Example: 12.3456 with precision 2 gives 1234 / 100 = 12.34; negatives truncate
			// toward zero.
			return tmp / step;
		}

		//Calcula o valor da meta por data a partir dos rateios nas tabelas LJV_META_PERIODO e LJV_META RATEIO.
		//pode calcular apenas uma data ou todo o período a partir da data inicial ate a final.
		public static void Calcular(int idPeriodo)
		{
			List<RateioSemanal> rateios = new List<RateioSemanal>();
			List<Valida> validaMetas = new List<Valida>();

			BeltaroOperacional bancoBeltaroOperacional = new BeltaroOperacional();

			//carrega meta período
			var periodo = bancoBeltaroOperacional.LJV_META_PERIODO.Where(f => f.ID_META_PERIODO == idPeriodo).FirstOrDefault();

			//carrega a lista de vendedores
			List<VendedorMeta> vendedores = new List<VendedorMeta>();
			// Loaded before the deletes below so the seller shares survive and can be attached
			// again to the recreated daily rows.
			vendedores = bancoBeltaroOperacional.LJV_META_VENDEDOR.Where(w => w.LJV_META_VALOR.ID_META_PERIODO == idPeriodo).Select(s => new VendedorMeta
			{
				IdVendedor = s.ID_VENDEDOR,
				PorcParticipacao = s.PORC_PARTICIPACAO,
				DataMeta = s.LJV_META_VALOR.DATA_META
			}).ToList();

			//carrega a data inicial e final selecionado
			var dataInicialPeriodo = periodo.DATA_GERACAO_INICIAL;
			var dataFinalPeriodo = periodo.DATA_GERACAO_FINAL;

			var dataInicial = Convert.ToDateTime(periodo.DATA_GERACAO_INICIAL);
			var dataFinal = Convert.ToDateTime(periodo.DATA_GERACAO_FINAL);

			//apaga os registros existentes no período selecionado para não correr risco de ID de valor estar sendo utilizado na LJV_META_VENDEDOR
			//e não conseguir excluir pela procedure
			var registrosValor = bancoBeltaroOperacional.LJV_META_VALOR.Where(f => f.LJV_META_PERIODO.ID_META_CENARIO == periodo.ID_META_CENARIO && f.ID_LOJA == periodo.ID_LOJA && f.DATA_META >= dataInicial && f.DATA_META <= dataFinal).ToList();
			// Deletes this scenario and store's rows in the date range, even those under other
			// periods, before the period's own rows are removed.
			foreach (var item in registrosValor)
			{
				bancoBeltaroOperacional.Entry(item).State = System.Data.Entity.EntityState.Deleted;
			}
			bancoBeltaroOperacional.SaveChanges();

			//remove todos os valores do período selecionado.
			var remover = bancoBeltaroOperacional.LJV_META_VALOR.Where(f => f.ID_META_PERIODO == periodo.ID_META_PERIODO).ToList();
			foreach (var item in remover)
			{
				bancoBeltaroOperacional.Entry(item).State = System.Data.Entity.EntityState.Deleted;
			}
			bancoBeltaroOperacional.SaveChanges();

			//cria as faixas de dias do rateio por semana.
			for (var i = dataInicial; i <= dataFinal; i = i.AddDays(7))
			{
				var somaRateio = 0;
				// Clamps the last band so it never runs past the period's final date.
				var fimSemana = i.AddDays(6) >= dataFinal ? dataFinal : i.AddDays(6);

				for (var k = i; k <= fimSemana; k = k.AddDays(1))
				{
					// Weekday shares are read by name: Sunday maps to RATEIO_D1 and Saturday to
					// RATEIO_D7.
					somaRateio += Convert.ToInt32(periodo.GetPropertyValue("RATEIO_D" + (Convert.ToInt32(k.DayOfWeek) + 1)));
				}

				rateios.Add(new RateioSemanal
				{
					DataInicial = i,
					DataFinal = fimSemana,
					PercentualSemana = somaRateio
				});

			}

			//calcula o valor por dia.
			for (var data = dataInicial; data <= dataFinal; data = data.AddDays(1))
			{
				var metaValor = new LJV_META_VALOR
				{
					DATA_META = data,
					ID_META_PERIODO = periodo.ID_META_PERIODO,
				};

				var rateioDia = Convert.ToInt32(periodo.GetPropertyValue("RATEIO_D" + (Convert.ToInt32(data.DayOfWeek) + 1)));

				//quando o rateio for 0 seta os valores a 0
				if (rateioDia == 0)
				{
					metaValor.VALOR_TOTAL = 0;
					metaValor.VALOR_MEDIO_TICKET = 0;
					metaValor.QTDE_TICKET = 0;
					metaValor.QTDE_ITEM_TICKET = 0;
					metaValor.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
					metaValor.ID_LOJA = periodo.ID_LOJA;
					metaValor.PORC_RECEITA_FIDELIDADE = 0;
					metaValor.PORC_RESGATE_FIDELIDADE = 0;
					metaValor.VOLUME = 0;

					//calcula conforme as porcentagens de acordo com cada dia da semana conforme cadastro.
					//Considera apenas 2 casas decimais para valor, ticket e volume.
				}
				else
				{
					// Each day falls in exactly one band, since the bands tile the period in steps
					// of seven days.
					var rateioSemanaPercentual = rateios.Where(f => data >= f.DataInicial && data <= f.DataFinal).FirstOrDefault().PercentualSemana;
					// Band weight over all bands; bands with 40 and 60 give 0.4 and 0.6.
					var porcentagemSemana = (decimal)rateioSemanaPercentual / Convert.ToDecimal(rateios.Sum(f => f.PercentualSemana));
					// Day share = band weight times the day's share within the band; with band
					// weight 0.4, a day share of 10 and a band sum of 40 this gives 0.1. Summed
					// over all days this is 1 before truncation.
					var percentualPorcentagemDiaSemana = porcentagemSemana * (Convert.ToDecimal(rateioDia) / rateioSemanaPercentual);

					// Truncated to 2 places, so the daily values can fall short of the total; the
					// last day takes the remainder.
					metaValor.VALOR_TOTAL = TruncateDecimal(periodo.VALOR_TOTAL * percentualPorcentagemDiaSemana, 2);
					// Percentage of the period total held by this day, truncated to 4 places;
					// when the period total is 0 the day's share is used instead.
					metaValor.PORC_VALOR_DATA = periodo.VALOR_TOTAL == 0 ? TruncateDecimal(percentualPorcentagemDiaSemana * 100, 4) : TruncateDecimal((metaValor.VALOR_TOTAL / periodo.VALOR_TOTAL) * 100, 4);
					metaValor.VALOR_MEDIO_TICKET = Convert.ToDecimal(periodo.VALOR_MEDIO_TICKET);
					metaValor.QTDE_TICKET = TruncateDecimal(Convert.ToDecimal(periodo.QTDE_TICKET) * percentualPorcentagemDiaSemana, 2);
					metaValor.QTDE_ITEM_TICKET = Convert.ToDecimal(periodo.QTDE_ITEM_TICKET);
					metaValor.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
					metaValor.ID_LOJA = periodo.ID_LOJA;
					metaValor.PORC_RECEITA_FIDELIDADE = Convert.ToDecimal(periodo.PORC_RECEITA_FIDELIDADE);
					metaValor.PORC_RESGATE_FIDELIDADE = Convert.ToDecimal(periodo.PORC_RESGATE_FIDELIDADE);
					metaValor.VOLUME = TruncateDecimal((decimal)periodo.VOLUME * percentualPorcentagemDiaSemana, 2);
				}

				//ATUALIZA DATA DE PROCESSAMENTO
				periodo.DATA_PROCESSAMENTO = System.DateTime.Now;

				// Kept for every day, zero-share days included, so the last day's sums cover the
				// whole period.
				validaMetas.Add(new Valida
				{
					idMetaValida = metaValor.ID_META_VALOR,
					valorMetaValor = TruncateDecimal(metaValor.VALOR_TOTAL, 2),
					Qnt_Ticket = metaValor.QTDE_TICKET,
					VolumeMeta = metaValor.VOLUME,
					porcValorData = metaValor.PORC_VALOR_DATA
				});

				// The leftovers go only to the last day, and only when the period has more than
				// one day.
				if (data == dataFinal && dataInicial != dataFinal)
				{
					//Soma os valores de meta e compara com a meta total do período e seta a diferença no último dia do período.
					var valorMetaAdicionada = validaMetas.Sum(f => f.valorMetaValor);
					var selectValor = periodo.VALOR_TOTAL;
					var subtracaoValor = selectValor - valorMetaAdicionada;

					if (subtracaoValor != 0)
					{
						// Example: a total of 100 over 3 equal days gives 33.33 each; the last day
						// becomes 33.34.
						metaValor.VALOR_TOTAL = TruncateDecimal(metaValor.VALOR_TOTAL, 2) + subtracaoValor;
					}

					//Soma os valores de tickets e compara com o total de tickets do período e seta a diferença no último do período.
					var QntTicketAdicionado = validaMetas.Sum(f => f.Qnt_Ticket);
					var QntTicket = (decimal)periodo.QTDE_TICKET;
					var diferencaQntTicket = QntTicket - QntTicketAdicionado;

					if (diferencaQntTicket != 0)
					{
						metaValor.QTDE_TICKET = metaValor.QTDE_TICKET + diferencaQntTicket;
					}

					//Soma os valores de volume e compara com o total de volume do período e seta a diferença no último do período.
					var VolumeAdicionado = validaMetas.Sum(f => f.VolumeMeta);
					var VolumeTotal = (decimal)periodo.VOLUME;
					var diferencaVolume = VolumeTotal - VolumeAdicionado;

					//Se for diferente de 0 realiza a soma entre o número do registro e a diferença envolvendo a falta de valor
					if (diferencaVolume != 0)
					{
						metaValor.VOLUME = metaValor.VOLUME + diferencaVolume;
					}

					//Soma a porcentagem e compara com 100 seta a diferença no último do período.
					var PorcentagemAdicionado = validaMetas.Sum(f => f.porcValorData);
					var PorcentagemTotal = 100;
					var PorcentagemDiferenca = PorcentagemTotal - PorcentagemAdicionado;

					//Se for diferente de 0 realiza a soma entre o número do registro e a diferença envolvendo a falta de valor
					if (PorcentagemDiferenca != 0)
					{
						// Same rule for the percentage: days at 33.3333 each make the last 33.3334
						// so the sum is 100.
						metaValor.PORC_VALOR_DATA = TruncateDecimal(metaValor.PORC_VALOR_DATA, 4) + PorcentagemDiferenca;
					}
				}

				// Reattaches the seller shares saved before the delete, matched by date.
				metaValor.LJV_META_VENDEDOR_LISTA = vendedores.Where(w => w.DataMeta == metaValor.DATA_META).Select(s => new LJV_META_VENDEDOR
				{
					ID_VENDEDOR = s.IdVendedor,
					PORC_PARTICIPACAO = s.PorcParticipacao
				}).ToList();

				// The last day is added after its leftover corrections, so it is saved with the
				// adjusted values.
				bancoBeltaroOperacional.LJV_META_VALOR.Add(metaValor);

			}
			bancoBeltaroOperacional.Entry(periodo).State = System.Data.Entity.EntityState.Modified;
			bancoBeltaroOperacional.SaveChanges();
		}

		public static void CadVendedor(int idPeriodo)
		{
			List<ValidaPercentual> testePorca = new List<ValidaPercentual>();
			List<VendedoresCadastro> Dia = new List<VendedoresCadastro>();

			List<Jornada> jornadaVendedores = new List<Jornada>();

			//carrega o banco de dados.
			BeltaroOperacional bancoBeltaroOperacional = new BeltaroOperacional();

			//carrega o período de meta do banco
			LJV_META_PERIODO periodo = bancoBeltaroOperacional.LJV_META_PERIODO.Where(f => f.ID_META_PERIODO == idPeriodo).FirstOrDefault();

			var metaValor = bancoBeltaroOperacional.LJV_META_VALOR.Where(m => m.ID_META_PERIODO == idPeriodo).ToList();
			//todos os vendedores de uma determinada loja que não excluidos e ativos
			var vendedores = bancoBeltaroOperacional.LJV_VENDEDOR.Include("LJV_VENDEDOR_HORARIO_LISTA").Where(f => f.ID_LOJA == periodo.ID_LOJA && f.INATIVO == false).ToList();

			//percorre os vendedores e verificar qual jornada de cada vendedor
			foreach (LJV_VENDEDOR item in vendedores)
			{
				if (item.LJV_VENDEDOR_HORARIO_LISTA != null)
				{
					// Only the first schedule row's day mask is used for the seller.
					List<byte> idVendedores = new List<byte>((from s in item.LJV_VENDEDOR_HORARIO_LISTA select s.DIA_TRABALHO).ToList());
					Jornada param = DiasTrabalhados(idVendedores.FirstOrDefault(), item.ID_VENDEDOR);

					//Cria uma lista com os dias trabalhados de cada vendedor.
					jornadaVendedores.Add(new Jornada()
					{
						Dom = param.Dom,
						Seg = param.Seg,
						Ter = param.Ter,
						Qua = param.Qua,
						Qui = param.Qui,
						Sex = param.Sex,
						Sab = param.Sab,
						IdVendedor = item.ID_VENDEDOR
					});
				}
			}

			// Counts the shares of the current daily row and is reset for each row, so the leftover
			// step is reached when this count equals the day's seller count.
			int contarPorca = 0;
			List<Jornada> VendedorFinal = jornadaVendedores.ToList();

			//Percorre a lista de meta valor e realiza a verificação de acordo com seu determinado dia.
			foreach (var MetaValor in metaValor)
			{
				//Verifica se há vendedores para a jornada selecionada atual e grava o registro caso não.
				var existeVendedor = bancoBeltaroOperacional.LJV_META_VENDEDOR.Where(v => v.ID_META_VALOR == MetaValor.ID_META_VALOR).ToList();
				// Daily rows that already have seller rows are skipped, so running this again does
				// not add shares twice.
				if (existeVendedor.Count() == 0)
				{
					contarPorca = 0;
					testePorca.Clear();

					//Percorre os vendedores da loja
					foreach (Jornada item in jornadaVendedores)
					{
						//Dia da semana conforme cadastro da data no LJV_META_VALOR
						var diaSemana = Convert.ToInt32(MetaValor.DATA_META.DayOfWeek);
						var ativo = false;

						//Determina o dia de acordo com a semana, verifica quantos vendedores há por dia da semana em específico e adiciona na lista
						//para gravar.
						switch (diaSemana)
						{
							case 1:
								if (item.Seg == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Seg == true).ToList();
								}
								break;
							case 2:
								if (item.Ter == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Ter == true).ToList();
								}
								break;
							case 3:
								if (item.Qua == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Qua == true).ToList();
								}
								break;
							case 4:
								if (item.Qui == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Qui == true).ToList();
								}
								break;
							case 5:
								if (item.Sex == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Sex == true).ToList();
								}
								break;
							case 6:
								if (item.Sab == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Sab == true).ToList();
								}
								break;
							case 0:
								if (item.Dom == true)
								{
									ativo = true;
									VendedorFinal = jornadaVendedores.Where(j => j.Dom == true).ToList();
								}
								break;
						}

						if (ativo == true)
						{
							//Realiza grava os registros de meta valor para o vendedor.
							LJV_META_VENDEDOR metaVendedores = new LJV_META_VENDEDOR();
							metaVendedores.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
							metaVendedores.ID_META_VALOR = MetaValor.ID_META_VALOR;
							metaVendedores.ID_VENDEDOR = item.IdVendedor;

							//Realiza o calcula da porcentagem que cada vendedor irá receber da meta valor.

							//OBS: Usei esse calcula da porcentagm pois a porcentagem bate automático, porcentagem de cada vendedor igualando
							//a 100%
							var Qnt_Vend = (decimal)VendedorFinal.Count();
							// Equal split among the sellers who work that weekday; 3 sellers give
							// 33.33 each.
							var Porcentagem = 100 / Qnt_Vend;

							//Decimal do calculo da porcetagem referento a porcentagem de cada dia.
							metaVendedores.PORC_PARTICIPACAO = TruncateDecimal(Porcentagem, 2);

							//Lista de testes apenas com a porcentagem.
							testePorca.Add(new ValidaPercentual
							{
								Porcentual = metaVendedores.PORC_PARTICIPACAO,
							});

							contarPorca += 1;

							//Realiza o calculo das diferença, o programa calcula o valor inteiro da porcentem sem pegar a dízima, após isso é calculado
							//a diferença entre o valor somado e 100 dando os 0,0001 restante para 1 dos vendedores. Também usado 2 casas decimais que é
							//enviado para a LJV_META_VENDEDOR.
							if (contarPorca == Qnt_Vend)
							{
								var Resultado = testePorca.Sum(f => f.Porcentual);
								var CalcMeta = 100;
								var Diferenca = CalcMeta - Resultado;

								//Se a dirença for diferente realiza a soma entre o numero da meta valor e a diferença.
								if (Diferenca != 0)
								{
									// The seller who reaches the count takes the leftover, e.g.
									// 33.33 + 0.01 = 33.34 for the third of three.
									metaVendedores.PORC_PARTICIPACAO = (metaVendedores.PORC_PARTICIPACAO + Diferenca);
								}
							}

							bancoBeltaroOperacional.LJV_META_VENDEDOR.Add(metaVendedores);

							Dia.Add(new VendedoresCadastro
							{
								IdMetaValor = MetaValor.ID_META_VALOR,
								IdVendedor = item.IdVendedor,
								PorcParticipa = metaVendedores.PORC_PARTICIPACAO,
								DataMet = MetaValor.DATA_META,
							});
						}
					}

					bancoBeltaroOperacional.SaveChanges();
				}
			}
		}

		//Responsável por realizar a divisão dos dias da semana.
		//Verifica os números em binário do valor recebido (1 - 2 - 4 - 8 - 16 - 32 - 64), de domingo a sábado.
		public static Jornada DiasTrabalhados(int valor, int idVendedor)
		{
			Jornada param = new Jornada();

			if (valor == 127)
			{
				param.Dom = true;
				param.Seg = true;
				param.Ter = true;
				param.Qua = true;
				param.Qui = true;
				param.Sex = true;
				param.Sab = true;
				valor = valor - 127;
			}

			// Loops forever if valor ends up above 127 or negative, since no branch can bring it
			// to zero.
			while (valor > 0)
			{
				// Highest bit first, so each subtraction takes away exactly one set weekday bit;
				// 42 becomes Friday, Wednesday and Monday.
				if ((valor - 64) >= 0 && valor > 0)
				{
					param.Sab = true;
					valor = valor - 64;
				}
				else if ((valor - 32) >= 0 && valor > 0)
				{
					param.Sex = true;
					valor = valor - 32;
				}
				else if ((valor - 16) >= 0 && valor > 0)
				{
					param.Qui = true;
					valor = valor - 16;
				}
				else if ((valor - 8) >= 0 && valor > 0)
				{
					param.Qua = true;
					valor = valor - 8;
				}
				else if ((valor - 4) >= 0 && valor > 0)
				{
					param.Ter = true;
					valor = valor - 4;
				}
				else if ((valor - 2) >= 0 && valor > 0)
				{
					param.Seg = true;
					valor = valor - 2;
				}
				else if (valor == 1)
				{
					param.Dom = true;
					valor = valor - 1;
				}
			}

			return param;
		}

	}
}
