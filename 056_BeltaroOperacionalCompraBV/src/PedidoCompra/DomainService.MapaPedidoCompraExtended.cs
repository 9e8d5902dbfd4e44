namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    using System;
    using System.Linq;
    using Beltaro.Tools;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe que representa a entidade "MapaPedidoCompra", publicada como "MapaPedidoCompra".
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "MapaPedidoCompra.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(Name = "MapaPedidoCompra", IsReference = false)]
    public class MapaPedidoCompra
    {
        // Atributos
        private Int32 _IdMapa;
        /// <summary>
        /// This is the foreign key behind the FK_GalralioPedido_MapaPedidoCompra association and
        /// LoadParent. Setting it does not reload or clear GalralioPedido, so the two can disagree until
        /// LoadParent runs again.
        /// </summary>
        private Int32 _IdGalralioPedido;
        private String _Coluna;
        private String _Nome;

        /// <summary>
        /// Atributo que representa a associação "FK_GalralioPedido_MapaPedidoCompra".
        /// </summary>
        private GalralioPedido _GalralioPedido;

        /// <summary>
        /// Construtor da entidade "MapaPedidoCompra".
        /// </summary>
        public MapaPedidoCompra()
        {
        }

        /// <summary>
        /// Método para obter a entidade pai no contexto informado.
        /// </summary>
 		///<param name="context">Contexto a ser utilizado para retorno da entidade pai.</param>
        public void LoadParent(PedidoCompraDomainService context)
        {
            var filtrosGalralioPedido = new List<EntitySearch>();
    		var expressaoGalralioPedido = new EntitySearch("GalralioPedido");
            // The member, operator and constant must be added in this order to form the comparison
            // "IdGalralioPedido == value".
            expressaoGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Member, "IdGalralioPedido"));
            expressaoGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // This takes the current IdGalralioPedido, so set it before calling LoadParent.
            expressaoGalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, IdGalralioPedido));
    		filtrosGalralioPedido.Add(expressaoGalralioPedido);

            // The filter list is turned into a string because the service method takes the filters
            // as a string.
            string strFiltrosGalralioPedido = SerializationManager<List<EntitySearch>>.ObjectToString(filtrosGalralioPedido);
            // Only the first match is kept, and when nothing matches the parent becomes null,
            // replacing any parent loaded earlier.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(strFiltrosGalralioPedido, "").Select(r => r).FirstOrDefault();
        }

		/// <summary>
        /// Método para obter a lista "flat" de entidades relacionadas a instância atual. Utilizado preferencialmente para validação de alterações.
 		///</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds only this instance, so a loaded GalralioPedido is not part of change
            // checks.
            var flatEntities = new List<Object> { this };
            return flatEntities;
        }

        /// <summary>
        /// Descarta entidades de detalhe.
        /// </summary>
        /// <remarks>
        /// Este metodo apenas descarta as entidades de detalhe ou nao obriga que elas sejam carregadas se for necessario.
        /// Caso elas esteja no contexto elas serao mantidas, caso nao esteja também não é obrigatório que elas sejam carregadas,
        /// é responsabilidade do programador determinar se a entidade está caregada ou não. 
        /// </remarks>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Coloca entidade com estado NoChange.
        /// </summary>
        public virtual void ResetChangeState()
        {
			// "N" is the same value a new instance starts with, so a reset entity looks like a new
			// one.
			this.ChangeState = "N";
        }

        /// <summary>
        /// Gets e sets do atributo "IdMapa".
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Key]
        [DataMember(EmitDefaultValue = true, Name = "IdMapa")]
        [System.Xml.Serialization.XmlAttribute]
        public Int32 IdMapa
        {
            get { return _IdMapa; }
            set { _IdMapa = value; }
        }
        /// <summary>
        /// Gets e sets do atributo "IdGalralioPedido".
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdGalralioPedido")]
        [System.Xml.Serialization.XmlAttribute]
        public Int32 IdGalralioPedido
        {
            get { return _IdGalralioPedido; }
            set { _IdGalralioPedido = value; }
        }
        /// <summary>
        /// Gets e sets do atributo "Coluna".
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(EmitDefaultValue = true, Name = "Coluna")]
        [System.Xml.Serialization.XmlAttribute]
        public String Coluna
        {
            get { return _Coluna; }
            set { _Coluna = value; }
        }
        /// <summary>
        /// Gets e sets do atributo "Nome".
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(EmitDefaultValue = true, Name = "Nome")]
        [System.Xml.Serialization.XmlAttribute]
        public String Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        /// <summary>
        /// Gets e sets do atributo "GalralioPedido".
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "GalralioPedido")]
        [Include]
        [Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlAttribute]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [Association("FK_GalralioPedido_MapaPedidoCompra", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return _GalralioPedido;
            }
            set
            {
                // Assigning the instance already held changes nothing.
                if (!ReferenceEquals(_GalralioPedido, value))
                {
                    _GalralioPedido = value;
                }
            }
        }

		/// <summary>
        /// Representa o estado atual da entidade - deve ser N=NoChange, U=Update, D=Delete.
        /// </summary>
        [DataMember]
        public String ChangeState { get { return _changeState; } set { _changeState = value; } }
        /// <summary>
        /// New instances start as NoChange and only count as changed once ChangeState is set to "U"
        /// or "D".
        /// </summary>
        private String _changeState = "N";
    }
}
