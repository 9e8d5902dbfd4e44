// Names the operational implementation (part 005) uses that no part held: its exception, the document type it draws a
// credit-notice number for, the inventory log rule and the person read by branch id.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.BM.Exceptions
{
    /// <summary>Exception thrown by the operational business layer (same shape as Administrativo's).</summary>
    public class BusinessModelException : Exception
    {
        public BusinessModelException() { }
        public BusinessModelException(string mensagem) : base(mensagem) { }
        public BusinessModelException(string mensagem, Exception ex) : base(mensagem, ex) { }
    }
}

namespace Beltaro.Operacional.BM
{
    /// <summary>Document types (MVD_DOCUMENTO_TIPO) the operational rules draw sequences for.</summary>
    public enum DocumentoTipoEnum : short
    {
        AvisoDeCredito = 5100 // inferred: no part names the credit notice's document type id
    }
}

namespace Beltaro.Operacional.BM.Rules.Estoque
{
    public class EstoqueRegra
    {
        /// <summary>Occurrence type of a log written for errors (inferred).</summary>
        const int TipoOcorrenciaErro = 1;

        /// <summary>
        /// Records an occurrence (ADT_LOG_OCORRENCIA) of the document with one detail row per error (LOG_DESCRICAO the
        /// error, LOG_DETALHE the detail given), by the current user.
        /// </summary>
        public void GerarLogInventario(int idDocumento, short? idDocumentoTipo, int numeroDocumento, int idFilial, string classe, string logDetalhe, List<string> lstErros)
        {
            using (var db = new BeltaroOperacional())
            {
                var log = new ADT_LOG_OCORRENCIA
                {
                    DATA_HORA_LOG = DateTime.Now,
                    ID_DOCUMENTO = idDocumento,
                    ID_DOCUMENTO_TIPO = idDocumentoTipo,
                    NUMERO_DOCUMENTO = numeroDocumento,
                    ID_FILIAL_PFJ = idFilial,
                    CLASSE = classe,
                    LX_TIPO_OCORRENCIA = TipoOcorrenciaErro,
                    ID_USUARIO = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserId() ?? 0,
                    ADT_LOG_OCORRENCIA_DETALHE_LISTA = (lstErros ?? new List<string>()).Select(erro => new ADT_LOG_OCORRENCIA_DETALHE
                    {
                        LOG_DESCRICAO = erro,
                        LOG_DETALHE = logDetalhe
                    }).ToList()
                };
                db.ADT_LOG_OCORRENCIA.Add(log);
                db.ChangeTracker.DetectChanges();
                db.SaveChanges();
            }
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Pfj
{
    public partial class RepositorioPfj
    {
        /// <summary>The person of the branch with the id; null when there is none.</summary>
        public TBC_PFJ GetPfj(int idFilialPfj)
        {
            return contexto.TBC_PFJ.FirstOrDefault(f => f.ID_PFJ == idFilialPfj);
        }
    }
}
