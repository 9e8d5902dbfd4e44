/*
 * Holds one result record: CargaId, MessageId, a Result flag, Message text and IsException.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
	public class ResponseFile
	{
		public long CargaId { get; set; }
		public Guid MessageId { get; set; }
		public bool Result { get; set; }
		public string Message { get; set; }
		public bool IsException { get; set; }
	}
}
