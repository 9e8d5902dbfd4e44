// Members of the SKU barcode view PrdSkuCodigoBarra that the article's composition and save (ArtigoDomainService.Submit,
// PrdArtigo.OnSavingChanges, PrdSkuProduto) use and no piece declares: construction, the flat list, the parent SKU, the
// save steps (checks and media) and the barcode checks of a save.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public partial class PrdSkuCodigoBarra
    {
        private PrdSkuProduto _PrdSkuProduto;

        public PrdSkuCodigoBarra() : this(true) { }

        public PrdSkuCodigoBarra(bool setDefaults) : base()
        {
            if (setDefaults)
                DescSequencialCodigoBarra = "-1";
        }

        // Returns only this record: it owns no detail collections.
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        // Has nothing to clear: the class holds no detail lists.
        public virtual void ResetDetails() { }

        // Looks up the SKU whose IdSku matches this barcode's IdSku and assigns it to PrdSkuProduto.
        public void LoadParent(ArtigoDomainService context)
        {
            var filter = new EntitySearch("PrdSkuProduto");
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdSku"));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdSku));
            var jsonFilter = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { filter });
            this.PrdSkuProduto = context.GetPrdSkuProdutoByEntitySearchNoAssociations(jsonFilter, "").FirstOrDefault();
        }

        [DataMember(Name = "PrdSkuProduto", EmitDefaultValue = true)]
        [Association("FK_PrdSkuProduto_PrdSkuCodigoBarra", "IdSku", "IdSku", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore]
        [Include]
        public PrdSkuProduto PrdSkuProduto
        {
            get { return this._PrdSkuProduto; }
            set
            {
                if (!ReferenceEquals(_PrdSkuProduto, value))
                {
                    _PrdSkuProduto = value;
                    RaisePropertyChanged("PrdSkuProduto");
                }
            }
        }

        /// <summary>Comma-separated ids of the media linked to the barcode row.</summary>
        [DataMember]
        public string TableMedia { get; set; }

        /// <summary>Links the barcode row (PRD_SKU_CODIGO_BARRA, by IdSkuCodigoBarra) to the media of TableMedia; a delete removes every link.</summary>
        public void SaveMedia(DomainOperation operation)
        {
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                MediaHelper.SyncMedia("PRD_SKU_CODIGO_BARRA", IdSkuCodigoBarra, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("PRD_SKU_CODIGO_BARRA", IdSkuCodigoBarra, null, new List<Guid> { Guid.Empty });
        }

        /// <summary>Before an insert or update the barcode is kept without surrounding blanks.</summary>
        public void OnSavingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            if ((changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) && CodigoBarra != null)
                CodigoBarra = CodigoBarra.Trim();
        }

        /// <summary>
        /// The barcodes inserted or updated in the save: each must be given, and one SKU can't carry the same barcode twice
        /// (whatever COD_BARRA_PERMITE_DUPLICAR allows between SKUs).
        /// </summary>
        public static void ValidarCodigoBarra(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            if (context == null || context.GetChangeSet() == null || !(changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update))
                return;
            var barras = context.GetChangeSet().ChangeSetEntries
                .Where(e => e.Entity is PrdSkuCodigoBarra && (e.Operation == DomainOperation.Insert || e.Operation == DomainOperation.Update))
                .Select(e => (PrdSkuCodigoBarra)e.Entity).ToList();
            if (barras.Any(b => string.IsNullOrWhiteSpace(b.CodigoBarra)))
                throw new ValidationException("O código de barras deve ser informado.");
            var repetido = barras.GroupBy(b => new { b.IdSku, Codigo = b.CodigoBarra.Trim() }).Where(g => g.Count() > 1).Select(g => g.Key.Codigo).FirstOrDefault();
            if (repetido != null)
                throw new ValidationException("O código de barras " + repetido + " está repetido no mesmo SKU.");
        }
    }
}
