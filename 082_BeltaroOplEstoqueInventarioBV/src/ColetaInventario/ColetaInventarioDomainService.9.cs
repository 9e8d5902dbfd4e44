/*
 * Handles the server side of saving a collection change set: deleting a StkColeta and inserting,
 * updating or deleting its StkColetaItem and AdtLogOcorrencia children, plus the
 * AdtLogOcorrenciaDetalhe rows under each AdtLogOcorrencia. Every method follows the same two
 * steps. First, unless the instance-wide IsSecure flag is already true, it may run the
 * authorization attribute for that operation by hand. Then it passes the entity, the operation
 * kind and its parent (null for the root StkColeta) to ApplyChanges on the shared DbContext. Child
 * operations are skipped when the ChangeSet marks their direct parent for deletion. Two plain
 * lookup classes carry read-only display data for document types and stores.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Opl.Estoque.Inventario.BV;

    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
    {

        #region ConfirmacaoStkColeta methods

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework DeleteStkColeta que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo StkColeta que contém o registro que será removido.</param>

        [StkColetaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkColeta(StkColeta entity)
        {
            // IsSecure is shared by every operation on this service instance, so once any method
            // has passed its check, later calls in the same instance skip authorization entirely,
            // whatever their entity type.
            if (!(this.IsSecure))
            {
                // The manual check runs when there is no AuthorizationContext, when the current
                // operation is unknown, or when the running operation is not "DeleteStkColeta".
                // For example, if this method is reached while the service is executing an
                // operation with another name, the check is done here. When the service is running
                // "DeleteStkColeta" itself with a context present, it is not repeated here and
                // IsSecure stays unchanged.
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeleteStkColeta")))))
                {
                    // A fresh instance of the same attribute that decorates this method is
                    // evaluated against this service, so the by-hand path applies the same rule as
                    // the declared one.
                    AuthorizationResult authorizationResult = (new StkColetaDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the delete before the DbContext is
                        // touched, and the result's ErrorMessage becomes the exception text.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting the flag only after a successful check means that a denied call
                    // leaves IsSecure false, so the next call checks again.
                    this.IsSecure = true;
                }
            }
            // StkColeta is the root of this aggregate, so no parent entity is passed, unlike the
            // child methods below, which pass their owning record as the last argument.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region ConfirmacaoStkColeta > Itens methods

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework UpdateStkColetaItem que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo StkColetaItem que contém o registro que será atualizado.</param>

        [StkColetaItemUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkColetaItem(StkColetaItem entity)
        {
            // Same gate as the root delete. A true IsSecure left by an earlier operation on this
            // instance skips the check here too.
            if ((this.IsSecure == false))
            {
                // The by-hand check is skipped only when an AuthorizationContext exists and the
                // running operation is exactly "UpdateStkColetaItem".
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "UpdateStkColetaItem")))))
                {
                    AuthorizationResult authorizationResult = (new StkColetaItemUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Não será atualizado caso venha com a operação Delete do Navegador (ChangeSet).
            if (((((!entity.StkColeta.IsNull())
                        && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // The owning StkColeta is passed as the parent. The guard above is false, so the
                // update is applied, when the item has no StkColeta, when there is no ChangeSet,
                // or when the parent's operation is anything but Delete. Example: a ChangeSet that
                // deletes collection A and also carries an edited item of A skips that item's
                // update here.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkColeta);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework InsertStkColetaItem que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo StkColetaItem que contém o registro que será inserido.</param>

        [StkColetaItemInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkColetaItem(StkColetaItem entity)
        {
            // Same IsSecure gate, keyed on the operation name "InsertStkColetaItem".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "InsertStkColetaItem")))))
                {
                    AuthorizationResult authorizationResult = (new StkColetaItemInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Não será inserido caso venha com a operação Delete do Navegador (ChangeSet).
            if (((((!entity.StkColeta.IsNull())
                        && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // Inserts the item under its StkColeta. The insert is suppressed only when the
                // same ChangeSet deletes that parent, so a new item attached to a collection being
                // removed is never added.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkColeta);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework DeleteStkColetaItem que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo StkColetaItem que contém o registro que será removido.</param>

        [StkColetaItemDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkColetaItem(StkColetaItem entity)
        {
            // Same IsSecure gate, keyed on the operation name "DeleteStkColetaItem".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeleteStkColetaItem")))))
                {
                    AuthorizationResult authorizationResult = (new StkColetaItemDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Child deletes are also skipped when the parent StkColeta is marked Delete in the
            // ChangeSet, so the item is not handed to ApplyChanges for deletion on its own in that
            // case.
            if (((((!entity.StkColeta.IsNull())
                        && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // The delete is applied with the owning StkColeta as the parent, as with insert
                // and update.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkColeta);
            }
        }

        #endregion

        #region ConfirmacaoStkColeta > Ocorrências methods

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework UpdateAdtLogOcorrencia que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrencia que contém o registro que será atualizado.</param>

        [AdtLogOcorrenciaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateAdtLogOcorrencia(AdtLogOcorrencia entity)
        {
            // Same IsSecure gate, keyed on the operation name "UpdateAdtLogOcorrencia".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "UpdateAdtLogOcorrencia")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Não será atualizado caso venha com a operação Delete do Navegador (ChangeSet).
            if (((((!entity.StkColeta.IsNull()) && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // Occurrence rows hang directly off StkColeta, so the parent-delete guard and the
                // parent passed here are the collection, as for the items.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkColeta);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework InsertAdtLogOcorrencia que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrencia que contém o registro que será inserido.</param>

        [AdtLogOcorrenciaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertAdtLogOcorrencia(AdtLogOcorrencia entity)
        {
            // Same IsSecure gate, keyed on the operation name "InsertAdtLogOcorrencia".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "InsertAdtLogOcorrencia")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Não será inserido caso venha com a operação Delete do Navegador (ChangeSet).
            if (((((!entity.StkColeta.IsNull()) && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // The insert is applied under the owning StkColeta unless that collection is being
                // deleted in the same ChangeSet.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkColeta);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework DeleteAdtLogOcorrencia que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrencia que contém o registro que será removido.</param>

        [AdtLogOcorrenciaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteAdtLogOcorrencia(AdtLogOcorrencia entity)
        {
            // Same IsSecure gate, keyed on the operation name "DeleteAdtLogOcorrencia".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeleteAdtLogOcorrencia")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // When the parent StkColeta is marked Delete in the ChangeSet, this occurrence delete
            // is not applied here.
            if (((((!entity.StkColeta.IsNull()) && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.StkColeta) == ChangeOperation.Delete))) == false)
            {
                // Deletes the occurrence with its StkColeta as the parent.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkColeta);
            }
        }

        #endregion

        #region ConfirmacaoStkColeta > Ocorrências > Detalhes methods

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework UpdateAdtLogOcorrenciaDetalhe que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrenciaDetalhe que contém o registro que será atualizado.</param>

        [AdtLogOcorrenciaDetalheUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateAdtLogOcorrenciaDetalhe(AdtLogOcorrenciaDetalhe entity)
        {
            // Same IsSecure gate, keyed on the operation name "UpdateAdtLogOcorrenciaDetalhe".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "UpdateAdtLogOcorrenciaDetalhe")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaDetalheUpdateCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Não será atualizado caso venha com a operação Delete do Navegador (ChangeSet).
            if ((((!entity.AdtLogOcorrencia.IsNull()) && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.AdtLogOcorrencia) == ChangeOperation.Delete)) == false)
            {
                // For details the parent is the AdtLogOcorrencia, not the StkColeta. Only that
                // direct parent's ChangeSet operation is tested, so a detail is skipped when its
                // occurrence is marked Delete, not merely when the collection is.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.AdtLogOcorrencia);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework InsertAdtLogOcorrenciaDetalhe que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrenciaDetalhe que contém o registro que será inserido.</param>

        [AdtLogOcorrenciaDetalheInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertAdtLogOcorrenciaDetalhe(AdtLogOcorrenciaDetalhe entity)
        {
            // Same IsSecure gate, keyed on the operation name "InsertAdtLogOcorrenciaDetalhe".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "InsertAdtLogOcorrenciaDetalhe")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaDetalheInsertCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Não será inserido caso venha com a operação Delete do Navegador (ChangeSet).
            if ((((!entity.AdtLogOcorrencia.IsNull()) 
                        && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.AdtLogOcorrencia) == ChangeOperation.Delete)) == false)
            {
                // The insert is applied under the owning AdtLogOcorrencia unless that occurrence
                // is marked Delete in the ChangeSet.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.AdtLogOcorrencia);
            }
        }

        /// <summary>
        /// Método explícito para implementar a operação especial Entity Framework DeleteAdtLogOcorrenciaDetalhe que foi definida no DbContext
        /// </summary>
        /// <param name="entity">Entidade do tipo AdtLogOcorrenciaDetalhe que contém o registro que será removido.</param>

        [AdtLogOcorrenciaDetalheDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteAdtLogOcorrenciaDetalhe(AdtLogOcorrenciaDetalhe entity)
        {
            // Same IsSecure gate, keyed on the operation name "DeleteAdtLogOcorrenciaDetalhe".
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) || ((((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeleteAdtLogOcorrenciaDetalhe")))))
                {
                    AuthorizationResult authorizationResult = (new AdtLogOcorrenciaDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this));
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // When the owning occurrence is itself being deleted in this ChangeSet, the detail
            // delete is not applied here.
            if ((((!entity.AdtLogOcorrencia.IsNull()) 
                        && (!this.ChangeSet.IsNull()))
                        && (this.ChangeSet.GetChangeOperation(entity.AdtLogOcorrencia) == ChangeOperation.Delete)) == false)
            {
                // Deletes the detail with its AdtLogOcorrencia as the parent.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.AdtLogOcorrencia);
            }
        }

        #endregion

    }
    
    // Custom Look Up MVD_DOCUMENTO_TIPO 
    
    /// <summary>
    ///  Classe Personalizada MVD_DOCUMENTO_TIPO
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the document-type code. The setter does not enforce the 10-character
        /// StringLength; that limit only takes effect where DataAnnotations validation is run.
        /// </summary>
        private string _SiglaDocumentoTipo;

        /// <summary>
        /// The Display Order values 0, 1 and 2 set the column order. Only the code and the
        /// description have AutoGenerateField true, so the numeric key is carried but not shown as
        /// a generated field.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [System.Xml.Serialization.XmlAttribute()]
        public string SiglaDocumentoTipo
        {
            get
            {
                return this._SiglaDocumentoTipo;
            }
            set
            {
                // The string comparison is by value, so assigning the same text is a no-op. No
                // change notification is raised on either path.
                if (this._SiglaDocumentoTipo != value)
                {
                    this._SiglaDocumentoTipo = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the document-type description, limited to 40 characters by the
        /// attribute below.
        /// </summary>
        private string _DescDocumentoTipo;

        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescDocumentoTipo
        {
            get
            {
                return this._DescDocumentoTipo;
            }
            set
            {
                if (this._DescDocumentoTipo != value)
                {
                    this._DescDocumentoTipo = value;
                }
            }
        }

        private short _IdDocumentoTipo;

        /// <summary>
        /// IdDocumentoTipo is the only Key on this lookup, so rows are told apart by this short id
        /// alone.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        [System.Xml.Serialization.XmlAttribute()]
        public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                if (this._IdDocumentoTipo != value)
                {
                    this._IdDocumentoTipo = value;
                }
            }
        }

        #endregion

    }
    
    // Custom Look Up LJV_LOJA 
    
    /// <summary>
    ///  Classe Personalizada LJV_LOJA
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Primitive Properties

        /// <summary>
        /// Backing field for the store code, limited to 20 characters by the attribute below.
        /// </summary>
        private string _CodLoja;

        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [System.Xml.Serialization.XmlAttribute()]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        private string _DescLoja;

        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the store id, the first of the three members marked Key.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// IdLoja, IdBandeiraRede and IdGpeconLoja all carry Key, so together they form a composite
        /// identity. Two rows with the same IdLoja but a different IdGpeconLoja count as distinct.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Nullable because a store may have no IdBandeiraRede value, even though the member is
        /// also part of the composite key.
        /// </summary>
        private Nullable<int> _IdBandeiraRede;

        /// <summary>
        /// This member is serialized as an XmlElement, not an XmlAttribute like its siblings,
        /// because XmlSerializer cannot write a Nullable&lt;int&gt; as an attribute.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [System.Xml.Serialization.XmlElement()]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                // Comparing Nullable<int> with != treats two nulls as equal and null versus a
                // value as different, so clearing an already-null value does nothing.
                if (this._IdBandeiraRede != value)
                {
                    this._IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IdGpeconLoja. Its FilterDataKey points into the related
        /// TBC_GRUPO_ECONOMICO table rather than a column of LJV_LOJA itself.
        /// </summary>
        private int _IdGpeconLoja;

        /// <summary>
        /// Key member of the composite identity, taken from the related group table as the
        /// FilterDataKey path shows.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Id Gpecon", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdGpeconLoja
        {
            get
            {
                return this._IdGpeconLoja;
            }
            set
            {
                if (this._IdGpeconLoja != value)
                {
                    this._IdGpeconLoja = value;
                }
            }
        }

        /// <summary>
        /// The group description is also read through LJV_LOJA's link to TBC_GRUPO_ECONOMICO, and
        /// the attribute below limits it to 60 characters.
        /// </summary>
        private string _DescGrupoEconomicoLoja;

        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Grupo Economico", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescGrupoEconomicoLoja
        {
            get
            {
                return this._DescGrupoEconomicoLoja;
            }
            set
            {
                if (this._DescGrupoEconomicoLoja != value)
                {
                    this._DescGrupoEconomicoLoja = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IdLjvCanalVenda. Unlike the other id members of this class, it is not
        /// marked Key, so it takes no part in row identity.
        /// </summary>
        private int _IdLjvCanalVenda;

        /// <summary>
        /// Its FilterDataKey follows the store's link to LJV_CANAL_VENDA, and with
        /// AutoGenerateField false it is carried but not shown as a generated field.
        /// </summary>
        [Editable(true)]
        [System.Runtime.Serialization.DataMember()]
        [Display(Name = "Loja Canal Venda", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if (this._IdLjvCanalVenda != value)
                {
                    this._IdLjvCanalVenda = value;
                }
            }
        }

        #endregion

    }

}
