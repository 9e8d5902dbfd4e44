/*
 * Extends the StkRomaneio entity with a child collection and with its mappings to the EDM model.
 * The collection of StkRomaneioNotasRetornoDevolucao records is created lazily and linked to this
 * entity through IdStkRomaneio. CreateMetaDataMaps starts from the list built by the base class
 * and, for STK_ROMANEIO and then STK_ROMANEIO_NF, finds or creates the metadata entry for that
 * entity set. It then appends one property map per column, pairing a property of this entity
 * (Source) with a column (Target) and flagging keys and foreign keys. A helper at the end passes
 * through the value list of LX_FATOR_STK_MOV.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.Estoque.BV.Domains;
using System.ComponentModel.DataAnnotations;//Propriedades auxiliares criadas

#endregion

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    public partial class StkRomaneio : Entity
    {
        #region Propriedades

        /// <summary>
        /// XmlIgnore and SoapIgnore leave the collection out of XML and SOAP serialization, and
        /// Display hides it from generated fields. DataMember with EmitDefaultValue true keeps it
        /// in the data contract even when empty. Association joins parent and children on
        /// IdStkRomaneio on both sides, and IsForeignKey false marks this side as the one holding
        /// the key. Include and Composition make the children travel with, and be tracked as part
        /// of, the parent in RIA Services.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute()]
        [IncludeAttribute]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_StkRomaneio_StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=false)]
        [DataMember(Name = "StkRomaneioNotasRetornoDevolucaoList", EmitDefaultValue = true )]
        public global::System.Collections.Generic.IEnumerable<StkRomaneioNotasRetornoDevolucao> StkRomaneioNotasRetornoDevolucaoList
        {
            // The getter never returns null. On the first read, or after null was assigned, it
            // creates an empty List and stores it in the backing field. That creation does not
            // raise PropertyChanged, so binding clients are not notified when the empty list first
            // appears.
            get
            {
                // Null is the only trigger for creating a list. A non-null empty sequence assigned
                // through the setter is kept as it is and is not replaced.
                if (_StkRomaneioNotasRetornoDevolucaoList == null)
                    _StkRomaneioNotasRetornoDevolucaoList = new List<StkRomaneioNotasRetornoDevolucao>(  );
                // Every read returns the same stored instance until the setter swaps it. A List
                // created here can therefore be filled by a caller who casts it, and later reads
                // will see those additions.
                return _StkRomaneioNotasRetornoDevolucaoList;
            }
            // The setter compares references, not contents. Assigning the instance already stored
            // does nothing. Assigning a different sequence, even one with identical items, stores
            // it and raises a notification. Assigning null also raises, and the next get then
            // replaces the null with a new empty list.
            set
            {
                if (!ReferenceEquals( _StkRomaneioNotasRetornoDevolucaoList, value ))
                {
                    _StkRomaneioNotasRetornoDevolucaoList = value;
                    // The notification is raised only after the field is updated. Handlers that
                    // read the property back therefore see the new sequence, or a fresh empty list
                    // if null was assigned.
                    base.RaisePropertyChanged( "StkRomaneioNotasRetornoDevolucaoList" );
                }
            }
        }
    
        #endregion

        /// <summary> 
        /// Define a lista de mapeamentos das propriedades desta classe para o EDM.
        /// </summary>
        /// <returns> lista de mapeamento das propriedades desta classe para o EDM. </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // One variable is reused for each entity set in turn. Each property map added below
            // goes into whichever entry was found or created just before it.
            EdmEntityMetaData current;

            // Define a lista de mapeamentos
            var result = base.CreateMetaDataMaps();

            //Mapeamentos do STK_ROMANEIO
            current = result.Where( e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO" ).FirstOrDefault();
            // If the base list already has an entry for STK_ROMANEIO, the maps are appended to
            // that entry, so the base mappings are kept. If several entries share the name,
            // FirstOrDefault picks the first one. An entry is created only when none exists.
            if (current == null)
            {
                // A new entry gets CheckExistence false, the entity-set name used in the lookup
                // above and the type given here. Adding it to the result makes the same entry
                // visible to later lookups on that name.
                current = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof( BM.STK_ROMANEIO ), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO" };
                result.Add(current);
            }
            // Each map pairs a property of this entity with a column. EdmKey is a dotted path from
            // the root set, through the relation, to the column. Here DataStkMov reaches
            // DATA_STK_MOV directly on STK_ROMANEIO, so the path has two segments and
            // RelationPropertyName is the root set itself.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.DATA_STK_MOV",Source = "DataStkMov",Target = "DATA_STK_MOV",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.DATA_ROMANEIO",Source = "DataRomaneio",Target = "DATA_ROMANEIO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            // This is the single key map of STK_ROMANEIO. IsKey is true and IsFK is false, and
            // TargetKeyName is set empty rather than omitted, as it is on the foreign key maps.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO",Source = "IdStkRomaneio",Target = "ID_STK_ROMANEIO",TargetKeyName = "",NoUpdatable = false,IsKey = true
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO",Source = "NumeroRomaneio",Target = "NUMERO_ROMANEIO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            // Foreign key maps are stored under STK_ROMANEIO but name the referenced set in
            // QualifiedEntitySetName and RelationPropertyName. For example, IdLoja maps to ID_LOJA
            // of LJV_LOJA, and its three-segment EdmKey STK_ROMANEIO.LJV_LOJA.ID_LOJA carries that
            // relation in the middle.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA",Source = "IdLoja",Target = "ID_LOJA",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",RelationPropertyName="LJV_LOJA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO",Source = "LxStatusRomaneio",Target = "LX_STATUS_ROMANEIO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.LX_STATUS_DOCUMENTO",Source = "LxStatusDocumento",Target = "LX_STATUS_DOCUMENTO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ",Source = "IdFilialPfj",Target = "ID_FILIAL_PFJ",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",RelationPropertyName="TBC_FILIAL"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO",Source = "IndicaRomaneioSimbolico",Target = "INDICA_ROMANEIO_SIMBOLICO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON",Source = "IdGpecon",Target = "ID_GPECON",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",RelationPropertyName="TBC_GRUPO_ECONOMICO"});
            // This reference points back to STK_ROMANEIO. IdStkRomaneioOrigem targets the same
            // column name, ID_STK_ROMANEIO, as the key at the top. It is told apart by
            // RelationPropertyName STK_ROMANEIO1 and by its three-segment EdmKey.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO",Source = "IdStkRomaneioOrigem",Target = "ID_STK_ROMANEIO",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",RelationPropertyName="STK_ROMANEIO1"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO",Source = "IdTabPreco",Target = "ID_TAB_PRECO",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",RelationPropertyName="PRD_TABELA_PRECO"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",Source = "IdDocumentoTipo",Target = "ID_DOCUMENTO_TIPO",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",RelationPropertyName="MVD_DOCUMENTO_TIPO"});
            // IdStkRomaneioNF is the only map in this method with a non-empty TargetKeyName
            // (ID_STK_ROMANEIO). It ties the header to its STK_ROMANEIO_NF row through the
            // STK_ROMANEIO_NF_LISTA relation. The same property is mapped again as that row's key
            // further down.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",Source = "IdStkRomaneioNF",Target = "ID_STK_ROMANEIO",TargetKeyName = "ID_STK_ROMANEIO",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",Source = "IdOperacaoFinalidade",Target = "ID_OPERACAO_FINALIDADE",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE",RelationPropertyName="LCF_OPERACAO_FINALIDADE"});
            //Mapeamentos do STK_ROMANEIO_NF
            current = result.Where( e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF" ).FirstOrDefault();
            // The STK_ROMANEIO_NF entry is found or created in the same way as the header entry.
            // Its maps are therefore merged into any entry the base class already supplied for
            // that set.
            if (current == null)
            {
                current = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof( BM.STK_ROMANEIO_NF ), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF" };
                result.Add(current);
            }
            // The invoice columns are still read from properties of StkRomaneio itself, flattened
            // into the header. Each EdmKey goes through STK_ROMANEIO_NF_LISTA, so NfSerie maps to
            // STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE",Source = "NfSerie",Target = "NF_SERIE",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO",Source = "NfNumero",Target = "NF_NUMERO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE",Source = "ValorFrete",Target = "VALOR_FRETE",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // Source names do not always repeat the column name. DataEmissaoNF feeds DATA_EMISSAO,
            // so renaming a property needs a matching edit to its Source string here.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO",Source = "DataEmissaoNF",Target = "DATA_EMISSAO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES",Source = "QtdeVolumes",Target = "QTDE_VOLUMES",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO",Source = "ValorSeguro",Target = "VALOR_SEGURO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE",Source = "LxStatusNfe",Target = "LX_STATUS_NFE",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES",Source = "MarcaVolumes",Target = "MARCA_VOLUMES",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO",Source = "PlacaVeiculo",Target = "PLACA_VEICULO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA",Source = "ValorDespesa",Target = "VALOR_DESPESA",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // This foreign key is reached through the invoice relation, so its EdmKey has four
            // segments: root, STK_ROMANEIO_NF_LISTA, TBC_PFJ and ID_PFJ. It is filed under the
            // STK_ROMANEIO_NF entry but names TBC_PFJ as its set.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ",Source = "IdPfj",Target = "ID_PFJ",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.TBC_PFJ",RelationPropertyName="TBC_PFJ"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE",Source = "NfDanfeChave",Target = "NF_DANFE_CHAVE",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES",Source = "NumeroVolumes",Target = "NUMERO_VOLUMES",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES",Source = "EspecieVolumes",Target = "ESPECIE_VOLUMES",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // This is the key of STK_ROMANEIO_NF, and it uses the same Source, IdStkRomaneioNF, as
            // the foreign key in the header block. One property value therefore serves as both the
            // invoice row's key and the header's link to it.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",Source = "IdStkRomaneioNF",Target = "ID_STK_ROMANEIO",TargetKeyName = "",NoUpdatable = false,IsKey = true
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO",Source = "LxTipoEmissao",Target = "LX_TIPO_EMISSAO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL",Source = "ObsNotaFiscal",Target = "OBS_NOTA_FISCAL",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO",Source = "NrAvisoRecebto",Target = "NR_AVISO_RECEBTO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO",Source = "UfPlacaVeiculo",Target = "UF_PLACA_VEICULO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA",Source = "DataPrevEntrega",Target = "DATA_PREV_ENTREGA",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO",Source = "NaturezaOperacao",Target = "NATUREZA_OPERACAO",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF",Source = "ValorDescontoNf",Target = "VALOR_DESCONTO_NF",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF",Source = "ValorAcrescimoNf",Target = "VALOR_ACRESCIMO_NF",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE",Source = "LxModalidadeFrete",Target = "LX_MODALIDADE_FRETE",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // IndicaConsumoFinalNF maps to INDICA_CONSUMO_FINAL. As with DataEmissaoNF, the
            // property carries an NF suffix that the column name does not have.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL",Source = "IndicaConsumoFinalNF",Target = "INDICA_CONSUMO_FINAL",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA",Source = "LxIndicadorPresenca",Target = "LX_INDICADOR_PRESENCA",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // The EX_ columns are mapped as ordinary fields, with IsKey and IsFK both false, so no
            // relation is resolved for them.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA",Source = "ExIdNotaFiscalSaida",Target = "EX_ID_NOTA_FISCAL_SAIDA",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA",Source = "ExIdNotaFiscalEntrada",Target = "EX_ID_NOTA_FISCAL_ENTRADA",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL",Source = "ExIdMvdDocumentoSerieFilial",Target = "EX_ID_MVD_DOCUMENTO_SERIE_FILIAL",NoUpdatable = false,IsKey = false
    ,IsFK = false,QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",RelationPropertyName="STK_ROMANEIO_NF_LISTA"});
            // This is the last foreign key and the last map in the method. It reaches
            // LNF_CONDICAO_PAGAMENTO through the invoice relation, again with a four-segment
            // EdmKey.
            current.PropertiesMap.Add( new EdmEntityPropertydMap {EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",Source = "IdCondicaoPagamento",Target = "ID_CONDICAO_PAGAMENTO",TargetKeyName = "",NoUpdatable = false,IsKey = false
    ,IsFK = true,QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO",RelationPropertyName="LNF_CONDICAO_PAGAMENTO"});
    
            // The returned list holds every entry from the base class plus any entries created
            // above. Each call to this method appends new maps to those entries.
            return result;
        }

        #region Campos Auxiliares
        
        /// <summary>
        /// Delegates to GetValues on LX_FATOR_STK_MOV and returns its string-to-string dictionary
        /// as it is. Nothing is cached here, so each call asks that type again.
        /// </summary>
        public Dictionary<String, String> GetLxFatorStkMovQtdeValues()
        {
            return LX_FATOR_STK_MOV.GetValues();
        }
        
        #endregion
    }
}
