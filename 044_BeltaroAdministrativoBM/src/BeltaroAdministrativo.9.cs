using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Configuration;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Common;

namespace Beltaro.Administrativo.BM
{
    public partial class BeltaroAdministrativo : System.Data.Entity.DbContext
    {
        /// <summary>
        /// Fills the tenant and app ids from the IdBeltaroTest app setting so tests can run without
        /// a real login context. It does nothing once _idBeltaro is non-zero or the setting is
        /// absent.
        /// </summary>
        public void SetIdBeltaroToTest()
        {
            // Convert.ToInt32 throws FormatException when the setting is not an integer.
            if (_idBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
            {
                _idBeltaro = Convert.ToInt32(ConfigurationSettings.AppSettings["IdBeltaroTest"].ToString());
                // The tenant id is copied into _idGpecon as well, matching the
                // ID_BELTARO=ID_GPECON instruction below.
                this._idGpecon = this._idBeltaro;
                this._idApp = 2;
                if (_securityHelper == null)
                {
                    try
                    {
                        // A failure here is swallowed, so _securityHelper may stay null after this
                        // method returns.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        //já que não estamos testando atualização de acesso, ignorar falha
                    }
                }
            }
        }

    }

    /// <summary>
    /// Exported through MEF so the composition host can discover this model's connection name and
    /// instructions.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(Beltaro.Tools.IBusinessModelInstructions))]
    public class BeltaroAdministrativoInstructions : IBusinessModelInstructions
    {
        public String GetName()
        {
            // Must match the connection string name in the application configuration.
            return "connBeltaroAdministrativo";
        }

        public String GetInstructions()
        {
            return "ID_BELTARO=ID_GPECON";
        }
    }
}
