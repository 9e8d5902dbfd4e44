// Beltaro framework (Beltaro.Tools), missing from the first commit: the security contract the model contexts and
// domain services ask for the current tenant, group, branches and connection (implemented by
// Beltaro.Business.Tools.SecurityHelper, loaded with ImplementationHelper), and the authorization kinds.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public interface ISecurityHelper
    {
        /// <summary>The connection string for connectionName for the user of headers.</summary>
        string GetConnectionString(string connectionName, Dictionary<string, string> headers);
        int? GetCurrentIdBeltaro(string connectionName, Dictionary<string, string> headers);
        int? GetCurrentIdGpecon(Dictionary<string, string> headers);
        /// <summary>The branches (ID_FILIAL_PFJ) the user may see.</summary>
        int[] GetCurrentUserBrandInfo(Dictionary<string, string> headers);
        int[] GetCurrentUserBrandInfo(string connectionName, Dictionary<string, string> headers);
        /// <summary>The economic groups (ID_GPECON) the user may see.</summary>
        int[] GetCurrentUserGpeconInfo(Dictionary<string, string> headers);
        bool? IsUserMultiGpecon(Dictionary<string, string> headers);
        Guid? GetCurrentApplicationId(Dictionary<string, string> headers);
        int? GetCurrentApplicativeId(Dictionary<string, string> headers);
        int? GetCurrentUserId();
    }

    /// <summary>The operation an authorization check is made for.</summary>
    public enum AuthorizationType
    {
        Query,
        Insert,
        Update,
        Delete,
        Add,
        Ajuste,
        Alter,
        Alterar,
        Alteração,
        Append,
        Atualizar,
        Change,
        Consult,
        Consulta,
        Consultar,
        Consultation,
        Create,
        DELETE,
        DEL_CUSTOM,
        DS_D,
        DS_S,
        Deletar,
        DeleteAuthorized,
        DeleteForm,
        DeleteOperation,
        DeleteValidation,
        Destroy,
        Edit,
        Editar,
        Entity,
        Erase,
        Exclude,
        Excluir,
        Exclusao,
        Exclusão,
        Execute,
        Fetch,
        Funcionalidade,
        INSERT,
        INS_CUSTOM,
        Include,
        Incluir,
        Inclusao,
        Inclusão,
        Inserir,
        InsertAuthorized,
        InsertForm,
        InsertOperation,
        InsertValidation,
        Inserção,
        Ler,
        List,
        MethodInvoke,
        Modify,
        Mutation,
        New,
        Pesquisa,
        Pesquisar,
        ProcessoSistema,
        QRY_CUSTOM,
        QUERY,
        QueryApi,
        QueryAuthorized,
        QueryForm,
        QueryOperation,
        Read,
        ReadOnly,
        RecordDelete,
        RecordInsert,
        RecordQuery,
        RecordUpdate,
        Remove,
        Retrieve,
        Right,
        Rule,
        Save,
        Select,
        SelectValidation,
        TelaDelete,
        TelaInsert,
        TelaUpdate,
        UPDATE,
        UPD_CUSTOM,
        UpdateAuthorized,
        UpdateForm,
        UpdateOperation,
        UpdateValidation,
        View,
        Write,
        WriteOrModify
    }
}
