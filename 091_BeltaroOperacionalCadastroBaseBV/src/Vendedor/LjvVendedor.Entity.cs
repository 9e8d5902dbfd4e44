/*
 * Builds the column metadata for the seller entity and three of its child entities, so that each
 * entity property can be matched to a table column and a relation. Each class overrides
 * CreateMetaDataMaps in the same way: it takes the list from the base class, finds the entry for
 * its own qualified entity set name or adds a new one, appends one property map per mapped
 * property, and returns the same list. A property map's Source is the entity property name and its
 * Target is the column; IsKey marks the primary key, and IsFK marks a foreign key whose set and
 * relation point at the related table. The three child classes also hold a reference to their
 * parent LjvVendedor. That reference is sent with the entity and raises a change notification
 * whenever a different instance is assigned.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;

    /// <summary>
    /// The BV side of LjvVendedor: an entity of the LJV_VENDEDOR table for the Vendedor domain service (the generated entity part is
    /// missing from the first commit; the data contract part is in 093). The column maps come from the EdmKey of each
    /// property.
    /// </summary>
    public partial class LjvVendedor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Returns the base list with the LJV_VENDEDOR entry holding 24 property maps, only one of
        /// which has IsKey set (IdVendedor). Four maps are foreign keys, to the economic group,
        /// store, supervisor and user sets.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place and returned, so any entries the base class
            // produced come back alongside the one handled here.
            var metaData = base.CreateMetaDataMaps();
            // The lookup is by qualified entity set name only, and FirstOrDefault takes the first
            // match. The maps below are therefore appended to an entry the base list may already
            // carry, keeping whatever maps that entry had.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_VENDEDOR");
            if (entityMetaData == null)
            {
                // A new entry is created only when the base list has none for this set. It is tied
                // to the BM LJV_VENDEDOR type, has CheckExistence turned off, and must carry the
                // same qualified name that the lookup above searched for.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_VENDEDOR), QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR" };
                metaData.Add(entityMetaData);
            }
            // In a plain column map the EdmKey is "TABLE.COLUMN". Source is the entity property,
            // Target is the column, and QualifiedEntitySetName and RelationPropertyName both name
            // this entity's own table. Example: CodVendedor maps to LJV_VENDEDOR.COD_VENDEDOR.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.CPF", Source = "Cpf", Target = "CPF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.DATA_ATIVACAO", Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.DATA_DESATIVACAO", Source = "DataDesativacao", Target = "DATA_DESATIVACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.DATA_NASCIMENTO", Source = "DataNascimento", Target = "DATA_NASCIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.DATA_REATIVACAO", Source = "DataReativacao", Target = "DATA_REATIVACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // DescCargo also appears on LjvVendedorLoja. The EdmKey prefix and the set name keep
            // each one bound to its own table's DESC_CARGO column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.DESC_CARGO", Source = "DescCargo", Target = "DESC_CARGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.EMAIL", Source = "Email", Target = "EMAIL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.IDENTIFICADOR_TOTEM", Source = "IdentificadorTotem", Target = "IDENTIFICADOR_TOTEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // In a foreign-key map the EdmKey has three parts, "TABLE.RELATION.COLUMN". The set
            // name and RelationPropertyName point at the related table rather than LJV_VENDEDOR.
            // Example: IdGpecon reads ID_GPECON through the TBC_GRUPO_ECONOMICO relation.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            // IdLoja links the seller to a store through the LJV_LOJA relation. Like the other
            // maps here, it is marked IsFK and not IsKey.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // IdSupervisor has the same Target column, ID_VENDEDOR, as the key map of IdVendedor
            // below. Only the SUPERVISOR relation segment in the EdmKey, the SUPERVISOR set name
            // and the relation property tell the two maps apart. Changing these keeps them from
            // colliding.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.SUPERVISOR.ID_VENDEDOR", Source = "IdSupervisor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.SUPERVISOR", RelationPropertyName = "SUPERVISOR" });
            // IdUsuario is the fourth foreign key, reached through the TCS_USUARIO relation and
            // its ID_USUARIO column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.TCS_USUARIO.ID_USUARIO", Source = "IdUsuario", Target = "ID_USUARIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            // This is the single primary-key map of LjvVendedor: IsKey is true and IsFK is false.
            // Child maps such as the IdVendedor entries of the classes below target this same
            // ID_VENDEDOR column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // From here to the end of the list, the maps are plain columns of LJV_VENDEDOR with
            // the same shape as the first map. Order in the list follows the Source names
            // alphabetically, not any key order.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.INATIVO", Source = "Inativo", Target = "INATIVO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.INDICA_ACESSO_GERENCIAL", Source = "IndicaAcessoGerencial", Target = "INDICA_ACESSO_GERENCIAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.INDICA_GERENTE", Source = "IndicaGerente", Target = "INDICA_GERENTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.INDICA_OPERADOR_CAIXA", Source = "IndicaOperadorCaixa", Target = "INDICA_OPERADOR_CAIXA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.INDICA_SOMENTE_CRM", Source = "IndicaSomenteCrm", Target = "INDICA_SOMENTE_CRM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.LOGIN_VENDEDOR", Source = "LoginVendedor", Target = "LOGIN_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.PORCENTAGEM_COMISSAO", Source = "PorcentagemComissao", Target = "PORCENTAGEM_COMISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // Senha is mapped exactly like the other plain columns, with NoUpdatable false and no
            // key or foreign-key flag.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.SENHA", Source = "Senha", Target = "SENHA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR.VENDEDOR_APELIDO", Source = "VendedorApelido", Target = "VENDEDOR_APELIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // The caller receives the same list instance, now holding the LJV_VENDEDOR entry
            // whether it was found or added.
            return metaData;
        }
    }

    /// <summary>
    /// The BV side of LjvVendedorHorario: an entity of the LJV_VENDEDOR_HORARIO table for the Vendedor domain service (the generated entity part is
    /// missing from the first commit; the data contract part is in 093). The column maps come from the EdmKey of each
    /// property.
    /// </summary>
    public partial class LjvVendedorHorario : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for the parent reference. It stays null until something assigns the
        /// parent, and the entity's own map list does not read it.
        /// </summary>
        private LjvVendedor _LjvVendedor;

        /// <summary>The parent LjvVendedor of this row in the composition (set by the client's change set).</summary>
        [DataMember(Name = "LjvVendedor", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public LjvVendedor LjvVendedor
        {
            // The getter returns the stored reference as is, so it yields null when no parent was
            // assigned.
            get { return this._LjvVendedor; }
            // The check uses reference identity, not Equals. Assigning the instance already held
            // raises nothing, while assigning a different instance, even one with equal values,
            // stores it and raises PropertyChanged for "LjvVendedor". Assigning null over a set
            // parent also notifies.
            set { if (!ReferenceEquals(this._LjvVendedor, value)) { this._LjvVendedor = value; this.RaisePropertyChanged("LjvVendedor"); } }
        }

        /// <summary>
        /// Returns the base list with the LJV_VENDEDOR_HORARIO entry holding five maps. Four are
        /// its own columns, one of them the key IdVendedorHorario, and one is the foreign key
        /// IdVendedor back to LJV_VENDEDOR.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // The search uses the table's set name, so this entry is separate from the
            // LJV_VENDEDOR entry even when both classes add to one list.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_VENDEDOR_HORARIO");
            if (entityMetaData == null)
            {
                // A new entry is bound to the BM LJV_VENDEDOR_HORARIO type, with CheckExistence
                // off.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_VENDEDOR_HORARIO), QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_HORARIO" };
                metaData.Add(entityMetaData);
            }
            // DiaTrabalho, HoraFim and HoraInicio are plain columns of LJV_VENDEDOR_HORARIO, with
            // the own-table set and relation names.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_HORARIO.DIA_TRABALHO", Source = "DiaTrabalho", Target = "DIA_TRABALHO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_HORARIO", RelationPropertyName = "LJV_VENDEDOR_HORARIO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_HORARIO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_HORARIO", RelationPropertyName = "LJV_VENDEDOR_HORARIO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_HORARIO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_HORARIO", RelationPropertyName = "LJV_VENDEDOR_HORARIO" });
            // IdVendedor is the column that ties a schedule row to its seller. The map points at
            // the LJV_VENDEDOR set and relation, and its Target matches the key column of
            // LjvVendedor.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_HORARIO.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // This is the primary key of the schedule row. It is the only map in this list with
            // IsKey true.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_HORARIO.ID_VENDEDOR_HORARIO", Source = "IdVendedorHorario", Target = "ID_VENDEDOR_HORARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_HORARIO", RelationPropertyName = "LJV_VENDEDOR_HORARIO" });
            return metaData;
        }
    }

    /// <summary>
    /// The BV side of LjvVendedorLoja: an entity of the LJV_VENDEDOR_LOJA table for the Vendedor domain service (the generated entity part is
    /// missing from the first commit; the data contract part is in 093). The column maps come from the EdmKey of each
    /// property.
    /// </summary>
    public partial class LjvVendedorLoja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for the parent seller of a store link. It is null until assigned, and it
        /// is separate from the IdVendedor value mapped below.
        /// </summary>
        private LjvVendedor _LjvVendedor;

        /// <summary>The parent LjvVendedor of this row in the composition (set by the client's change set).</summary>
        [DataMember(Name = "LjvVendedor", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public LjvVendedor LjvVendedor
        {
            // The getter returns the stored parent reference unchanged, which is null if none was
            // set.
            get { return this._LjvVendedor; }
            // As in the schedule class, only a change of instance stores the value and raises
            // PropertyChanged for "LjvVendedor". Reassigning the same instance is a no-op.
            set { if (!ReferenceEquals(this._LjvVendedor, value)) { this._LjvVendedor = value; this.RaisePropertyChanged("LjvVendedor"); } }
        }

        /// <summary>
        /// Returns the base list with the LJV_VENDEDOR_LOJA entry holding eight maps: one key
        /// (IdVendedorLoja), two foreign keys (IdLoja and IdVendedor) and five plain columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // The lookup uses the LJV_VENDEDOR_LOJA set name, so these maps never join the
            // seller's own entry.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_VENDEDOR_LOJA");
            if (entityMetaData == null)
            {
                // A new entry is tied to the BM LJV_VENDEDOR_LOJA type, with CheckExistence off.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_VENDEDOR_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA" };
                metaData.Add(entityMetaData);
            }
            // DescCargo here targets the DESC_CARGO column of LJV_VENDEDOR_LOJA. This keeps a
            // per-store value apart from the one on the seller.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.DESC_CARGO", Source = "DescCargo", Target = "DESC_CARGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            // The two foreign keys make this row a link between a store and a seller. IdLoja goes
            // through the LJV_LOJA relation and IdVendedor through the LJV_VENDEDOR relation.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // IdVendedor links the row to the seller whose instance is held in the LjvVendedor
            // property.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            // IdVendedorLoja is the row's own primary key. It is the only map in this list with
            // IsKey true.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA", Source = "IdVendedorLoja", Target = "ID_VENDEDOR_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            // The remaining maps repeat, at store level, flags and a commission column that
            // LjvVendedor also maps. Each is bound to LJV_VENDEDOR_LOJA through its EdmKey and set
            // name.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.INDICA_ACESSO_GERENCIAL", Source = "IndicaAcessoGerencial", Target = "INDICA_ACESSO_GERENCIAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.INDICA_GERENTE", Source = "IndicaGerente", Target = "INDICA_GERENTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA", Source = "IndicaOperadorCaixa", Target = "INDICA_OPERADOR_CAIXA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            // PorcentagemComissao here reads LJV_VENDEDOR_LOJA.PORCENTAGEM_COMISSAO, not the
            // seller's column of the same name.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_VENDEDOR_LOJA.PORCENTAGEM_COMISSAO", Source = "PorcentagemComissao", Target = "PORCENTAGEM_COMISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR_LOJA", RelationPropertyName = "LJV_VENDEDOR_LOJA" });
            // The list goes back with the store-link entry found or added.
            return metaData;
        }
    }

    /// <summary>
    /// The BV side of LjvComissaoRegraBaseGerente: an entity of the LJV_COMISSAO_REGRA_BASE table for the Vendedor domain service (the generated entity part is
    /// missing from the first commit; the data contract part is in 093). The column maps come from the EdmKey of each
    /// property.
    /// </summary>
    public partial class LjvComissaoRegraBaseGerente : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for the parent seller of a commission rule row. It stays null until the
        /// property is assigned.
        /// </summary>
        private LjvVendedor _LjvVendedor;

        /// <summary>The parent LjvVendedor of this row in the composition (set by the client's change set).</summary>
        [DataMember(Name = "LjvVendedor", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public LjvVendedor LjvVendedor
        {
            // The getter returns the stored parent reference, which is null when none was
            // assigned.
            get { return this._LjvVendedor; }
            // Notification fires only when a different instance, or null over a set value, is
            // assigned, because the check is ReferenceEquals.
            set { if (!ReferenceEquals(this._LjvVendedor, value)) { this._LjvVendedor = value; this.RaisePropertyChanged("LjvVendedor"); } }
        }

        /// <summary>
        /// Returns the base list with the LJV_COMISSAO_REGRA_BASE entry holding nine maps: one key
        /// (IdComissaoRegraVendedor), three foreign keys (IdComissaoRegra, IdLoja and IdVendedor)
        /// and five plain columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            // The entry is found by the table set name LJV_COMISSAO_REGRA_BASE, not by the class
            // name, so it must match the set used in every map below.
            var entityMetaData = metaData.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE");
            if (entityMetaData == null)
            {
                // A new entry is tied to the BM LJV_COMISSAO_REGRA_BASE type, with CheckExistence
                // off.
                entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_COMISSAO_REGRA_BASE), QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE" };
                metaData.Add(entityMetaData);
            }
            // The two date columns are plain maps on LJV_COMISSAO_REGRA_BASE, like the activation
            // dates of the seller but bound to this table.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO", Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO", Source = "DataDesativacao", Target = "DATA_DESATIVACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            // IdComissaoRegra is a foreign key to the LJV_COMISSAO_REGRA set, reached through the
            // relation of the same name.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA", Source = "IdComissaoRegra", Target = "ID_COMISSAO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA", RelationPropertyName = "LJV_COMISSAO_REGRA" });
            // The primary key of this table is the column ID_COMISSAO_REGRA_VENDEDOR, mapped to
            // IdComissaoRegraVendedor. It is the only map here with IsKey true.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR", Source = "IdComissaoRegraVendedor", Target = "ID_COMISSAO_REGRA_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            // IdLoja and IdVendedor follow the same three-part foreign-key form. They point at the
            // LJV_LOJA and LJV_VENDEDOR sets respectively.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            // IdVendedor ties the rule row to the seller whose instance the LjvVendedor property
            // holds.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO", Source = "IndicaGeraPremio", Target = "INDICA_GERA_PREMIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            // LxFuncaoVendedor is mapped as a plain column of this table, with no key or
            // foreign-key flag.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR", Source = "LxFuncaoVendedor", Target = "LX_FUNCAO_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO", Source = "PorcentagemComissao", Target = "PORCENTAGEM_COMISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_COMISSAO_REGRA_BASE", RelationPropertyName = "LJV_COMISSAO_REGRA_BASE" });
            // The same list is returned, now holding the commission rule entry.
            return metaData;
        }
    }
}
