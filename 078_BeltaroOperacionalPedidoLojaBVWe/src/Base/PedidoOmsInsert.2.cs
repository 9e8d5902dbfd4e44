/*
 * Helpers for inserting an OMS order. They copy the order's billing address and a telephone onto a
 * CRM customer entity, build the key text sent to the ERP, truncate decimals and make random
 * numeric strings. The address and telephone helpers both stamp records with the ID_BELTARO of the
 * current user for the "connBeltaroOperacional" connection. Only an update to an existing address
 * saves at once. New addresses and phones are just attached to the customer's lists.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Utils;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Business.Tools;
using System.Data.Entity;
using Beltaro.Framework;
using Beltaro.Administrativo.BM;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert {
		private void preencheAddress(BeltaroOperacional context, Domain.PedidoOms.Addresses endereco, CRM_PFJ customer) { 
			
			CRM_PFJ_ENDERECO enderecoSave = new CRM_PFJ_ENDERECO();
			// An existing address counts as a match only when both the CEP and the number text
			// equal the billing values.
			var teste2 = customer.CRM_PFJ_ENDERECO_LISTA.Where(qr => qr.CEP == endereco.billing.zip && qr.NUMERO == endereco.billing.number.ToString()).FirstOrDefault();
			// Value is read without a check below, so a null result throws
			// InvalidOperationException on either branch.
			int? IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

			// Pre-trims the complement to 20 characters on the incoming object itself, so the
			// caller sees the shortened value too.
			if (endereco?.billing?.address2 != null)
				endereco.billing.address2 = endereco.billing.address2.Substring(0, Math.Min(endereco.billing.address2.Length, 20));

			if (teste2 == null)
			{

				// Each text field is cut to its column limit: city 100, street 60, number 10,
				// neighbourhood 40, complement 20.
				enderecoSave = new CRM_PFJ_ENDERECO()
				{
					ID_BELTARO = IdBeltaro.Value,
					CIDADE = endereco?.billing?.city?.Length > 100 ? endereco.billing.city.Substring(0, 100) : endereco?.billing?.city,
					CEP = endereco.billing.zip,
					LOGRADOURO = endereco?.billing?.address1?.Length > 60 ? endereco.billing.address1.Substring(0, 60) : endereco?.billing?.address1,
					NUMERO = endereco?.billing?.number?.ToString()?.Length > 10 ? endereco.billing.number.ToString().Substring(0, 10) : endereco?.billing?.number?.ToString(),
					DESC_UF = endereco.billing.state,
					DESC_PAIS = endereco.billing.country,
					BAIRRO = endereco?.billing?.neighbourhood?.Length > 40 ? endereco.billing.neighbourhood.Substring(0, 40) : endereco?.billing?.neighbourhood,
					COMPLEMENTO = endereco?.billing?.address2?.Length > 20 ? endereco.billing.address2.Substring(0, 20) : endereco?.billing?.address2,
 					LX_TIPO_ENDERECO = Convert.ToByte(LX_TIPO_ENDERECO.Residencial.Value),
					ID_CRM_PFJ = customer.CRM_PFJ_ENDERECO_LISTA.Count * -1,
					ID_ENDERECO = customer.CRM_PFJ_ENDERECO_LISTA.Count * -1
				};
				// Both IDs take the negated list count as placeholders, so a list of 2 addresses
				// gives -2 and an empty list gives 0.
				context.Entry(enderecoSave).State = System.Data.Entity.EntityState.Added;
				customer.CRM_PFJ_ENDERECO_LISTA.Add(enderecoSave);
			}
			else
			{
				teste2.ID_BELTARO = IdBeltaro.Value;
				teste2.CIDADE = endereco?.billing?.city?.Length > 100 ? endereco.billing.city.Substring(0, 100) : endereco?.billing?.city;
				teste2.LOGRADOURO = endereco?.billing?.address1?.Length > 60 ? endereco.billing.address1.Substring(0, 60) : endereco?.billing?.address1;
				teste2.CEP = endereco.billing.zip;
				teste2.NUMERO = endereco?.billing?.number?.ToString()?.Length > 10 ? endereco.billing.number.ToString().Substring(0, 10) : endereco?.billing?.number?.ToString();
				teste2.DESC_UF = endereco.billing.state;
				teste2.DESC_PAIS = endereco.billing.country;
				teste2.BAIRRO = endereco?.billing?.neighbourhood?.Length > 40 ? endereco.billing.neighbourhood.Substring(0, 40) : endereco?.billing?.neighbourhood;
				teste2.COMPLEMENTO = endereco?.billing?.address2?.Length > 20 ? endereco.billing.address2.Substring(0, 20) : endereco?.billing?.address2;
				teste2.LX_TIPO_ENDERECO = Convert.ToByte(LX_TIPO_ENDERECO.Residencial.Value);
				context.Entry(teste2).State = System.Data.Entity.EntityState.Modified;
				// Unlike the insert branch, an update is persisted right away and also flushes any
				// other pending changes on the context.
				context.SaveChanges();

			}



			
		}
		private void preencheTelefone(Telephone1 telefone, CRM_PFJ customer)
		{
			BaseUtil baseUtil = new BaseUtil();
			// Index 0 of the result is used as the area code and index 1 as the number.
			var dddTelefone = baseUtil.GetDddTelefone(telefone.number);
			int? IdBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
			// Duplicates are detected by number alone, so the same number with a different DDD is
			// not added again.
			var teste = customer.CRM_PFJ_TELEFONE_LISTA.Where(qr => qr.TELEFONE == dddTelefone[1]).FirstOrDefault();

			if(teste == null)
			{
				var customer2 = new CRM_PFJ_TELEFONE
				{
					ID_BELTARO = IdBeltaro.Value,
					LX_TIPO_TELEFONE = Convert.ToByte(dddTelefone[1].Length == 9 ? 3 : 1),
					TELEFONE = dddTelefone[1],
					DDD = dddTelefone[0]
				};

				customer.CRM_PFJ_TELEFONE_LISTA.Add(customer2);
			}

			


			// Runs even when the phone already existed, so the customer's main mobile or landline
			// fields always reflect the latest number.
			if (dddTelefone[1].Length == 9)
			{
				customer.DDD_CELULAR = dddTelefone[0];
				customer.CELULAR = dddTelefone[1];
			}
			else
			{
				customer.TELEFONE = dddTelefone[1];
				customer.DDD = dddTelefone[0];
			}
		}
		public static string ChaveFF(string orderId, string ffId, string channelId)
		{
			string chave = "";
			try
			{
				// For example, order "123", fulfilment "1" and channel "web" give "OMS-123-1-WEB".
				// A null channelId fails here and is rethrown with the message prefix.
				chave = "OMS-" + orderId + "-" + ffId + "-" + channelId.ToUpper();
			}
			catch (Exception err)
			{
				throw new Exception("Problema para concatenar a chave para o ERP: " + err);
			}
			return chave;
		}
		private decimal ToFixed(decimal? valorOriginal, int casasDecimais = 2)
		{
			// Treats null the same as zero.
			if ((valorOriginal ?? 0) == 0)
				return 0;

			var valorInteiro = (int)valorOriginal;
			var mutiplica = (decimal)Math.Pow(10, casasDecimais);
			// Truncates toward zero rather than rounding, so 12.349 gives 1234.9, then 1234, then
			// 12.34, and -1.239 gives -1.23. Scaled values outside int range throw
			// OverflowException.
			var valorFixado = (int)(valorOriginal * mutiplica) / mutiplica;
			var valorResultante = valorInteiro + (valorFixado - valorInteiro);

			return valorResultante;
		}
		private string GeraNumeroRandomico()
		{
			byte[] bytes = new byte[4];
			using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
				random.GetBytes(bytes);
			// Masking with int.MaxValue clears the sign bit, giving a non-negative value from 0 to
			// 2147483647.
			return (BitConverter.ToInt32(bytes, 0) & int.MaxValue).ToString();
		}

	}
}
