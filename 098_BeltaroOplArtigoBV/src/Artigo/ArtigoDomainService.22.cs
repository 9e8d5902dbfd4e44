/*
 * Runs the insert, update and delete operations of a change set for article variant values, SKU
 * records and SKU children, each behind one authorization gate. When IsSecure is false and either
 * a context is missing or the running operation is another method, the method's authorization
 * attribute is evaluated by hand: a refusal throws a DomainException, and success sets IsSecure so
 * later calls skip the check. The variant value and SKU methods then call the entity's
 * ApplyChanges with DbContext, the operation kind and the parent entity, unless that parent is
 * being deleted in the same ChangeSet. The WPrdArtigoGrade and PrdGrade methods stop after the
 * gate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Transactions;

namespace Beltaro.Opl.Artigo.BV.Artigo
{   
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {

#region public void DeletePrdArtigoVarianteValor2(PrdArtigoVarianteValor2 entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdArtigoVarianteValor2. 
        /// </summary>
        [PrdArtigoVarianteValor2DeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdArtigoVarianteValor2(PrdArtigoVarianteValor2 entity)
        {
            // The manual check runs only while IsSecure is false and either a context is missing
            // or a different operation is running. When this method is itself the running
            // operation and both contexts are present, the block is skipped. It applies when the
            // method is reached some other way, for example when another domain operation calls it
            // directly.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdArtigoVarianteValor2"))
            {   
                // Builds a new instance of the same attribute type that decorates this method and
                // asks it to decide, passing this service as the subject of the decision.
                var result = new PrdArtigoVarianteValor2DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Only AuthorizationResult.Allowed lets the call go on; every other result counts
                // as a denial.
                if (result != AuthorizationResult.Allowed) 
                {
					// The denial's ErrorMessage becomes the exception text. The throw happens
					// before IsSecure is set, so it stays false, and ApplyChanges is not reached.
					throw new DomainException(result.ErrorMessage);
				}
				// No method here sets IsSecure back to false. After the first successful check,
				// every later call on this service instance skips its own manual authorization,
				// including calls to the other entity operations in this file.
				this.IsSecure = true;
            }
            
			
					// A null parent or a null ChangeSet makes the first group true, and the change
					// is applied. Otherwise GetChangeOperation on the parent must return something
					// other than Delete. Example: a change set that deletes an article and one of
					// its PrdArtigoVarianteValor2 rows returns Delete for the article, so the
					// condition is false and ApplyChanges is not called for this row.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						// Arguments go in the order DbContext, null, the operation kind (here
						// Delete) and the parent PrdArtigo. The other operations keep this order
						// and vary only the kind and the parent.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
					}}
        #endregion
#region public void UpdatePrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdArtigoVarianteValor3. 
        /// </summary>
        [PrdArtigoVarianteValor3UpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        {
            // The operation name is compared as a literal string, which must equal the method name
            // exactly. If the method were renamed without changing the string, the manual check
            // would also run whenever the framework invokes this method.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdArtigoVarianteValor3"))
            {   
                // Evaluates the Update attribute of PrdArtigoVarianteValor3, the same type that
                // decorates the method.
                var result = new PrdArtigoVarianteValor3UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Only a pending Delete on entity.PrdArtigo suppresses the update. Example: if
					// the article is marked Update and this row is marked Update, then Update !=
					// Delete and ApplyChanges runs.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						// Passes Update as the kind, with the same DbContext, null and parent
						// arguments as the delete operation.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
					}}
        #endregion
#region public void InsertPrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdArtigoVarianteValor3. 
        /// </summary>
        [PrdArtigoVarianteValor3InsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        {
            // If an earlier operation on this instance already set IsSecure, the whole block is
            // skipped, and the insert goes ahead without evaluating its Insert attribute here.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdArtigoVarianteValor3"))
            {   
                var result = new PrdArtigoVarianteValor3InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					// A refused insert throws before the parent check, so nothing reaches
					// ApplyChanges.
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Inserting a child under an article that the same change set deletes is
					// dropped without an error. No exception is thrown and ApplyChanges is not
					// called.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
					}}
        #endregion
#region public void DeletePrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdArtigoVarianteValor3. 
        /// </summary>
        [PrdArtigoVarianteValor3DeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdArtigoVarianteValor3(PrdArtigoVarianteValor3 entity)
        {
            // IsSecure is tested first, so once it is true the contexts and the operation name are
            // not read at all.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdArtigoVarianteValor3"))
            {   
                var result = new PrdArtigoVarianteValor3DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// When the article is deleted in the same change set, deleting this row is
					// skipped as well. The row reaches ApplyChanges only when it is deleted while
					// its article is not.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
					}}
        #endregion
#region public void UpdatePrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdArtigoVarianteValor4. 
        /// </summary>
        [PrdArtigoVarianteValor4UpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        {
            // A null AuthorizationContext alone is enough to force the manual check, even when
            // ServiceContext names this very operation.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdArtigoVarianteValor4"))
            {   
                var result = new PrdArtigoVarianteValor4UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// The || chain evaluates the null tests first. GetChangeOperation is reached
					// only when both the parent and ChangeSet are non-null, so it is never called
					// with a null parent.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
					}}
        #endregion
#region public void InsertPrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdArtigoVarianteValor4. 
        /// </summary>
        [PrdArtigoVarianteValor4InsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        {
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdArtigoVarianteValor4"))
            {   
                // A fresh attribute instance is created on every call. Nothing of the decision is
                // kept between calls except the IsSecure outcome.
                var result = new PrdArtigoVarianteValor4InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Example with a null ChangeSet: the first group is true, the lookup is
					// skipped, and the insert is applied with whatever entity.PrdArtigo holds as
					// parent.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
					}}
        #endregion
#region public void DeletePrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdArtigoVarianteValor4. 
        /// </summary>
        [PrdArtigoVarianteValor4DeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdArtigoVarianteValor4(PrdArtigoVarianteValor4 entity)
        {
            // This is the same gate as the other operations, keyed by
            // DeletePrdArtigoVarianteValor4.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdArtigoVarianteValor4"))
            {   
                var result = new PrdArtigoVarianteValor4DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					// The message seen by the caller comes from the attribute's result, not from
					// this method.
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						// All the variant value operations pass entity.PrdArtigo as the parent
						// argument.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
					}}
        #endregion
#region public void UpdatePrdSkuProduto(PrdSkuProduto entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdSkuProduto. 
        /// </summary>
        [PrdSkuProdutoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdSkuProduto(PrdSkuProduto entity)
        {
            // The PrdSkuProduto operations also use the article as their parent. PrdSkuProduto is
            // in turn the parent checked by the barcode, supplier and Cest operations below.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdSkuProduto"))
            {   
                var result = new PrdSkuProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// An SKU product whose article is deleted in the same change set is not
					// updated here.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
					}}
        #endregion
#region public void InsertPrdSkuProduto(PrdSkuProduto entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdSkuProduto. 
        /// </summary>
        [PrdSkuProdutoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdSkuProduto(PrdSkuProduto entity)
        {
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdSkuProduto"))
            {   
                // Evaluates the Insert attribute of PrdSkuProduto, the same type that decorates
                // this method.
                var result = new PrdSkuProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// A new SKU product is applied unless its article is marked Delete. A null
					// article still passes the check.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
					}}
        #endregion
#region public void DeletePrdSkuProduto(PrdSkuProduto entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdSkuProduto. 
        /// </summary>
        [PrdSkuProdutoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdSkuProduto(PrdSkuProduto entity)
        {
            // The Delete gate for PrdSkuProduto, keyed by its own operation name.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdSkuProduto"))
            {   
                var result = new PrdSkuProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Deleting an SKU product is skipped when its article is deleted too. The
					// child operations below look only at PrdSkuProduto's change operation, not
					// the article's. A barcode is therefore still applied when its article is
					// deleted but its SKU product is not marked Delete.
					if((entity.PrdArtigo.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
					}}
        #endregion
#region public void UpdatePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdSkuCodigoBarra. 
        /// </summary>
        [PrdSkuCodigoBarraUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            // The barcode operations use the same gate, keyed by the PrdSkuCodigoBarra operation
            // names.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdSkuCodigoBarra"))
            {   
                var result = new PrdSkuCodigoBarraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// From here on the parent is entity.PrdSkuProduto instead of PrdArtigo.
					// Example: a change set that deletes an SKU product and updates one of its
					// barcodes returns Delete for the SKU product, so this update is skipped.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						// The parent argument is now the SKU product, matching the entity checked
						// in the condition above.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdSkuProduto);
					}}
        #endregion
#region public void InsertPrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdSkuCodigoBarra. 
        /// </summary>
        [PrdSkuCodigoBarraInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            // Evaluation is skipped once IsSecure is true, whichever operation set it.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdSkuCodigoBarra"))
            {   
                var result = new PrdSkuCodigoBarraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// An inserted barcode is applied unless its SKU product is marked Delete in
					// this ChangeSet.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdSkuProduto);
					}}
        #endregion
#region public void DeletePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdSkuCodigoBarra. 
        /// </summary>
        [PrdSkuCodigoBarraDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdSkuCodigoBarra(PrdSkuCodigoBarra entity)
        {
            // The gate for deleting barcodes; a refusal throws before any change-set lookup.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdSkuCodigoBarra"))
            {   
                var result = new PrdSkuCodigoBarraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// The barcode delete is left out when its SKU product is deleted in the same
					// change set.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						// Delete is the kind passed, with the SKU product as parent.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdSkuProduto);
					}}
        #endregion
#region public void UpdatePrdSkuFornecedor(PrdSkuFornecedor entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdSkuFornecedor. 
        /// </summary>
        [PrdSkuFornecedorUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            // The supplier operations repeat the gate, keyed by the PrdSkuFornecedor operation
            // names.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdSkuFornecedor"))
            {   
                var result = new PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// A supplier update is skipped only when its SKU product is marked Delete. A
					// null SKU product still leads to ApplyChanges with a null parent.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdSkuProduto);
					}}
        #endregion
#region public void InsertPrdSkuFornecedor(PrdSkuFornecedor entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdSkuFornecedor. 
        /// </summary>
        [PrdSkuFornecedorInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            // When the framework invokes InsertPrdSkuFornecedor with both contexts set, this block
            // does not run.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdSkuFornecedor"))
            {   
                var result = new PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Example: if the SKU product is marked Insert in the same ChangeSet, then
					// Insert != Delete and the supplier insert is applied.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdSkuProduto);
					}}
        #endregion
#region public void DeletePrdSkuFornecedor(PrdSkuFornecedor entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdSkuFornecedor. 
        /// </summary>
        [PrdSkuFornecedorDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdSkuFornecedor(PrdSkuFornecedor entity)
        {
            // This is the supplier Delete gate, with the same IsSecure short-circuit as the
            // others.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdSkuFornecedor"))
            {   
                var result = new PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// A supplier row is deleted on its own only when its SKU product is not itself
					// being deleted.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdSkuProduto);
					}}
        #endregion
#region public void UpdatePrdSkuCest(PrdSkuCest entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdSkuCest. 
        /// </summary>
        [PrdSkuCestUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdSkuCest(PrdSkuCest entity)
        {
            // The Cest operations repeat the gate, keyed by the PrdSkuCest operation names.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdSkuCest"))
            {   
                var result = new PrdSkuCestUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// A Cest update goes to ApplyChanges unless its SKU product is marked Delete
					// in this ChangeSet.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdSkuProduto);
					}}
        #endregion
#region public void InsertPrdSkuCest(PrdSkuCest entity)
        /// <summary>
        /// Implementa a operação Insert na entidade PrdSkuCest. 
        /// </summary>
        [PrdSkuCestInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdSkuCest(PrdSkuCest entity)
        {
            // Evaluates the Insert attribute of PrdSkuCest whenever the gate condition holds.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertPrdSkuCest"))
            {   
                var result = new PrdSkuCestInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// Like the other SKU children, a Cest insert under an SKU product being
					// deleted is dropped without an error.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdSkuProduto);
					}}
        #endregion
#region public void DeletePrdSkuCest(PrdSkuCest entity)
        /// <summary>
        /// Implementa a operação Delete na entidade PrdSkuCest. 
        /// </summary>
        [PrdSkuCestDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdSkuCest(PrdSkuCest entity)
        {
            // This is the Cest Delete gate; success sets IsSecure for the rest of this instance's
            // calls.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeletePrdSkuCest"))
            {   
                var result = new PrdSkuCestDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
            }
            
			
					// The parent test uses entity.PrdSkuProduto, not the article.
					if((entity.PrdSkuProduto.IsNull() || ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.PrdSkuProduto) != ChangeOperation.Delete)
					{						
						// This is the last ApplyChanges call here, with Delete as the kind and the
						// SKU product as parent.
						entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdSkuProduto);
					}}
        #endregion
#region public void UpdateWPrdArtigoGrade(WPrdArtigoGrade entity)
        /// <summary>
        /// Implementa a operação Update na entidade WPrdArtigoGrade. 
        /// </summary>
        [WPrdArtigoGradeUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateWPrdArtigoGrade(WPrdArtigoGrade entity)
        {
            // The WPrdArtigoGrade operations keep the gate keyed by their own names.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdateWPrdArtigoGrade"))
            {   
                var result = new WPrdArtigoGradeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				// The gate is the whole method body; the entity argument is not read.
				this.IsSecure = true;
            }
            
			}
        #endregion
#region public void InsertWPrdArtigoGrade(WPrdArtigoGrade entity)
        /// <summary>
        /// Implementa a operação Insert na entidade WPrdArtigoGrade. 
        /// </summary>
        [WPrdArtigoGradeInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertWPrdArtigoGrade(WPrdArtigoGrade entity)
        {
            // The insert gate for WPrdArtigoGrade, keyed by InsertWPrdArtigoGrade.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "InsertWPrdArtigoGrade"))
            {   
                var result = new WPrdArtigoGradeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				// Passing the gate still sets IsSecure, which affects every later call on this
				// instance.
				this.IsSecure = true;
            }
            
			}
        #endregion
#region public void DeleteWPrdArtigoGrade(WPrdArtigoGrade entity)
        /// <summary>
        /// Implementa a operação Delete na entidade WPrdArtigoGrade. 
        /// </summary>
        [WPrdArtigoGradeDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteWPrdArtigoGrade(WPrdArtigoGrade entity)
        {
            // The delete gate for WPrdArtigoGrade; a refusal throws a DomainException with the
            // attribute's message.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "DeleteWPrdArtigoGrade"))
            {   
                var result = new WPrdArtigoGradeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				// Nothing follows the gate except setting IsSecure.
				this.IsSecure = true;
            }
            
			}
        #endregion
#region public void UpdatePrdGrade(PrdGrade entity)
        /// <summary>
        /// Implementa a operação Update na entidade PrdGrade. 
        /// </summary>
        [PrdGradeUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdGrade(PrdGrade entity)
        {
            // The PrdGrade update follows the same pattern: the gate only, keyed by
            // UpdatePrdGrade.
            if (IsSecure == false && 
				(AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null || 
				ServiceContext.Operation.Name != "UpdatePrdGrade"))
            {   
                var result = new PrdGradeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                {
					throw new DomainException(result.ErrorMessage);
				}
				// Setting IsSecure here also lets later operations on this instance skip their
				// manual checks.
				this.IsSecure = true;
            }
            
			}
        #endregion
    }
}
