namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Class that defines the entity MapaPedidoCompraProduto.
	/// </summary>
	[System.Serializable()]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="MapaPedidoCompraProduto.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MapaPedidoCompraProduto")]
	public class MapaPedidoCompraProduto {
	    private int _IdMapa;
	    
		private int _IdGalralioPedido;
	    
		private string _Coluna;
	    
		private string _Nome;
	    
		private global::Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido _GalralioPedido;
	    
		/// <summary>
		/// Executes a search in your parent context to retrieve the entity's parent
		/// </summary>
		/// <param name="context">
		/// Instance of PedidoCompraProdutoDomainService
		/// </param>
		public void LoadParent(global::Beltaro.Operacional.Compra.BV.PedidoCompraProduto.PedidoCompraProdutoDomainService context) {
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> search = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
			global::Beltaro.Tools.EntitySearch search1 = new global::Beltaro.Tools.EntitySearch("GalralioPedido");
			search1.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Property, "IdGalralioPedido"));
			search1.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			// The filter takes IdGalralioPedido as it is at call time, so set it before calling. An
			// unset key is the int default 0 and is searched as 0.
			search1.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Value, IdGalralioPedido));
			search.Add(search1);
			// The service receives the filter only as this serialized string, so the list shape
			// built above must be one that SerializationManager can round-trip.
			string searchString = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(search);
			// Leaves GalralioPedido null when no GalralioPedido matches, replacing any parent that was
			// already attached. The Select with r => r is an identity projection, so the query's
			// rows come back unchanged.
			this.GalralioPedido = System.Linq.Queryable.FirstOrDefault(System.Linq.Queryable.Select(context.GetGalralioPedidoByEntitySearchNoAssociations(searchString, ""), r => r));
		}
		
		/// <summary>
		/// Get the current object. Used to populate some properties in client side.
		/// </summary>
		/// <returns>
		/// List containing this instance of MapaPedidoCompraProduto
		/// </returns>
		public virtual System.Collections.Generic.List<object> GetFlatEntities() {
			// A new list is built on every call and holds only this instance, never the attached
			// GalralioPedido.
			System.Collections.Generic.List<object> listObject = new System.Collections.Generic.List<object>();
			listObject.Add(this);
			return listObject;
		}

		public virtual void ResetDetails() {
		}

		/// <summary>
		/// Reset current Change State
		/// </summary>
		public virtual void ResetChangeState() {
			// Touches only ChangeState. Field values and the attached GalralioPedido are left as they
			// are.
			this.ChangeState = "N";
		}
		
	    #region IdMapa
	    /// <summary>
	    /// IdMapa is the only member marked with KeyAttribute, so it is the key the domain service
	    /// tracks this record by.
	    /// </summary>
	    [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdMapa", EmitDefaultValue=true)]
	    [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	    [global::System.Xml.Serialization.XmlAttribute]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
	    public int IdMapa
	    {
			get
	        {
		        return this._IdMapa;
	        }
			set
	        {
		        this._IdMapa = value;
	        }
	    }
	    #endregion
	    
	    #region IdGalralioPedido
	    [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdGalralioPedido", EmitDefaultValue=true)]
	    [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	    [global::System.Xml.Serialization.XmlAttribute]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    public int IdGalralioPedido
	    {
			get
	        {
		        return this._IdGalralioPedido;
	        }
			set
	        {
		        this._IdGalralioPedido = value;
	        }
	    }
	    #endregion
	    
	    #region Coluna
	    [global::System.Runtime.Serialization.DataMemberAttribute(Name="Coluna", EmitDefaultValue=true)]
	    [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	    [global::System.Xml.Serialization.XmlAttribute]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    public string Coluna
	    {
			get
	        {
		        return this._Coluna;
	        }
			set
	        {
		        this._Coluna = value;
	        }
	    }
	    #endregion
	    
	    #region Nome
	    [global::System.Runtime.Serialization.DataMemberAttribute(Name="Nome", EmitDefaultValue=true)]
	    [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
	    [global::System.Xml.Serialization.XmlAttribute]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    public string Nome
	    {
			get
	        {
		        return this._Nome;
	        }
			set
	        {
		        this._Nome = value;
	        }
	    }
	    #endregion
	    
	    #region GalralioPedido
	    [global::System.Runtime.Serialization.DataMemberAttribute(Name="GalralioPedido", EmitDefaultValue=true)]
	    [global::System.Xml.Serialization.XmlAttribute]
	    [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
	    [global::System.Xml.Serialization.XmlIgnore()]
	    [global::System.Xml.Serialization.SoapIgnore()]
	    [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_GalralioPedido_MapaPedidoCompraProduto", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
	    public global::Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido GalralioPedido
	    {
			get
	        {
		        return this._GalralioPedido;
	        }
			set
	        {
				// Assigns only when the incoming value differs from the current one under !=.
				if ((this._GalralioPedido != value))
				{
		        	this._GalralioPedido = value;
				}
	        }
	    }
	    #endregion
	    
	    #region ChangeState
	    /// <summary>
	    /// Serialized with the record, so the client receives the same change state the server
	    /// holds.
	    /// </summary>
	    [global::System.Runtime.Serialization.DataMemberAttribute()]
	    public string ChangeState
		{
			get
			{
				return this._changeState;
			}
			set
			{
				this._changeState = value;
			}
		}
		/// <summary>
		/// Starts as "N", the same value ResetChangeState writes, so a new instance and a reset one
		/// report the same state.
		/// </summary>
		private string _changeState = "N";
	    #endregion
	    
	}
}
