namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    using System;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    
    
    
    // The entity is a publication view with IsUpdatable=false, keyed on ID_STK_ROMANEIO_ITEM. Only
    // NumeroRomaneioOrigem and PesoBruto have EDM bindings and go through validate-and-notify
    // setters. The other properties are plain auto-properties, so assigning them raises no change
    // events and no validation.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito|STK_DEPOSITO:IdStkDepositoDestino];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="StkRomaneioItem")]
    public class StkRomaneioItem : Entity
    {
        #region Declarações
        // Backing field for NumeroRomaneioOrigem. Write it only through the property setter,
        // otherwise validation and the changing and changed events are skipped.
        private System.Nullable<int> _NumeroRomaneioOrigem;

        // Backing field for PesoBruto. Write it only through the property setter, for the same
        // reason as NumeroRomaneioOrigem.
        private System.Nullable<decimal> _PesoBruto;
        #endregion

        #region Propriedades Não Mapeadas no EDM
        // These unmapped properties carry no change notification, so a screen bound to them does
        // not update when they are set in code. Only the lookup mapping keeps them consistent with
        // NumeroRomaneioOrigem and PesoBruto.
        public string CodClassifFiscal { get; set; }

        public string CodSku { get; set; }

        public string DescSku { get; set; }

        public System.Nullable<short> IdClassifFiscal { get; set; }

        public System.Nullable<short> IdFinalidade { get; set; }

        public System.Nullable<byte> IdOrigemMercadoria { get; set; }

        public System.Nullable<int> IdSku { get; set; }

        // Filled from the LookUpStkRomaneioItem selection. The lookup mapping copies the picked
        // source item's number, SKU data, tax classification, weights, unit and source romaneio id
        // into the matching properties of this entity.
        public System.Nullable<long> IdStkRomaneioItemOrigem { get; set; }

        public System.Nullable<long> IdStkRomaneioOrigem { get; set; }

        public System.Nullable<short> IdUnidadeMedida { get; set; }

        public System.Nullable<int> LxFatorStkMovValor { get; set; }

        // Unlike PesoBruto, PesoLiquido is a plain auto-property, even though the lookup copies
        // both weights together. It skips validation and raises no change events.
        public System.Nullable<decimal> PesoLiquido { get; set; }

        public System.Nullable<decimal> QtdeRomaneioItemOrigem { get; set; }

        // The returned quantity is not checked against QtdeRomaneioItemOrigem anywhere in this
        // class, so no limit on it is enforced here.
        public System.Nullable<decimal> QtdeRomaneioItemRetornado { get; set; }

        public System.Nullable<decimal> ValorRomaneioItem { get; set; }
        #endregion

        #region Propriedades Mapeadas no EDM

        // IsRequired=true makes the data contract serializer reject a payload that leaves this
        // member out. Because the type is nullable, a present but null value still passes, and
        // EmitDefaultValue=true writes null out explicitly.
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroRomaneioOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Romaneio de Origem", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Romaneio de Origem)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{""IdStkRomaneioItemOrigem"" : ""Id Stk Romaneio Item"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""NumeroRomaneioOrigem"" : ""Romaneio de Origem"", ""CodSku"" : ""Código de Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodClassifFiscal"" : ""CodClassifFiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""QtdeRomaneioItemOrigem"" : ""Qtde Romaneio Item"", ""QtdeRomaneioItemRetornado"" : ""Qtde Romaneio Item Retornado"", ""IdStkRomaneioOrigem"" : ""Id Stk Romaneio"", ""ValorRomaneioItem"" : ""Valor Romaneio Item""}];LookUpColumns[{""IdStkRomaneioItemOrigem"" : false, ""LxFatorStkMovValor"" : false, ""NumeroRomaneioOrigem"" : true, ""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""IdUnidadeMedida"" : false, ""QtdeRomaneioItemOrigem"" : false, ""QtdeRomaneioItemRetornado"" : false, ""IdStkRomaneioOrigem"" : false, ""ValorRomaneioItem"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#NumeroRomaneioOrigem#false##12:0##Romaneio de Origem#2#true##" +
            "::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Ope" +
            "racional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto" +
            ",PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade," +
            "IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdU" +
            "nidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=Nume" +
            "roRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigem" +
            "Mercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnid" +
            "adeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMov" +
            "Valor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,Id" +
            "Sku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFi" +
            "nalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto," +
            "PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdSt" +
            "kRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassi" +
            "fFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMer" +
            "cadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFisca" +
            "l,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=I" +
            "dOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemM" +
            "ercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFi" +
            "scal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade," +
            "IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassif" +
            "Fiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidad" +
            "eMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnid" +
            "adeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassif" +
            "Fiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMerc" +
            "adoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFi" +
            "scal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria" +
            "=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[Numer" +
            "oRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,Co" +
            "dClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFi" +
            "nalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=Pe" +
            "soLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem" +
            "];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodS" +
            "ku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=" +
            "IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,Pe" +
            "soBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRo" +
            "maneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassif" +
            "Fiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria" +
            "=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRoma" +
            "neioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClas" +
            "sifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalida" +
            "de,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiqui" +
            "do,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#" +
            "false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public System.Nullable<int> NumeroRomaneioOrigem
        {
            get
            {
                // A null value means no source romaneio has been chosen yet. Although the
                // functional point says IsNull[false], the type still admits null.
                return this._NumeroRomaneioOrigem;
            }
            set
            {
                // Lifted nullable comparison: null to null is equal, null to a value is not, so
                // clearing an already empty field, or setting the value it already holds, raises
                // no validation and no change events.
                if ((_NumeroRomaneioOrigem != value))
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so a value that fails validation leaves the field and its listeners
                    // untouched.
                    this.ValidateProperty("NumeroRomaneioOrigem", value);
                    // The changing notice goes out while the field still holds the old value, so
                    // listeners that compare old and new read the previous romaneio number here.
                    this.RaiseDataMemberChanging("NumeroRomaneioOrigem");
                    this._NumeroRomaneioOrigem = value;
                    // The changed notice follows the write, so anything reacting to it, such as a
                    // screen refresh or a lookup re-query, reads the new value.
                    this.RaiseDataMemberChanged("NumeroRomaneioOrigem");
                }
            }
        }

        // This member is not marked required, so a payload without it deserializes with PesoBruto
        // as null. The functional point sets IsEditable to false while EditableAttribute is true,
        // so each layer that reads one or the other can treat the field differently.
        [System.Runtime.Serialization.DataMemberAttribute(Name="PesoBruto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Peso Bruto", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[7:3];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Peso Bruto)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{""IdStkRomaneioItemOrigem"" : ""Id Stk Romaneio Item"", ""LxFatorStkMovValor"" : ""Lx Fator Stk Mov Valor"", ""NumeroRomaneioOrigem"" : ""Romaneio de Origem"", ""CodSku"" : ""Código de Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodClassifFiscal"" : ""CodClassifFiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""QtdeRomaneioItemOrigem"" : ""Qtde Romaneio Item"", ""QtdeRomaneioItemRetornado"" : ""Qtde Romaneio Item Retornado"", ""IdStkRomaneioOrigem"" : ""Id Stk Romaneio"", ""ValorRomaneioItem"" : ""Valor Romaneio Item""}];LookUpColumns[{""IdStkRomaneioItemOrigem"" : false, ""LxFatorStkMovValor"" : false, ""NumeroRomaneioOrigem"" : true, ""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""IdUnidadeMedida"" : false, ""QtdeRomaneioItemOrigem"" : false, ""QtdeRomaneioItemRetornado"" : false, ""IdStkRomaneioOrigem"" : false, ""ValorRomaneioItem"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.Decimal>#PesoBruto#false##7:3##Peso Bruto#10#false##::LookUpStkRoma" +
            "neioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoqu" +
            "e.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[Cod" +
            "Sku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria" +
            ",PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidad" +
            "eMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSk" +
            "u=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifF" +
            "iscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercado" +
            "ria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,I" +
            "dStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=Nu" +
            "meroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=Cod" +
            "ClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMe" +
            "rcadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeM" +
            "edida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrige" +
            "m[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=" +
            "IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida" +
            "];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFina" +
            "lidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidad" +
            "eMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFisca" +
            "l,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=" +
            "IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassif" +
            "Fiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMed" +
            "ida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFi" +
            "scal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida" +
            "];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=C" +
            "odClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigem" +
            "Mercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClas" +
            "sifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidad" +
            "e,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRoman" +
            "eioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=Desc" +
            "Sku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,I" +
            "dFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto," +
            "PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkR" +
            "omaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem" +
            ",CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdCla" +
            "ssifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMe" +
            "rcadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedi" +
            "da,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=C" +
            "odClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemM" +
            "ercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[Num" +
            "eroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,C" +
            "odClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFi" +
            "nalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=Peso" +
            "Liquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#tru" +
            "e#false", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_BRUTO")]
        public System.Nullable<decimal> PesoBruto
        {
            get
            {
                // A null value means the weight is unknown. Display formatting is N3, with
                // precision 7:3, so 1.5 shows as 1.500.
                return this._PesoBruto;
            }
            set
            {
                // The same lifted comparison as NumeroRomaneioOrigem applies: a decimal compares
                // by value, so 1.500 and 1.5 count as equal, and assigning either over the other
                // raises nothing and keeps the old scale.
                if ((_PesoBruto != value))
                {
                    // The same order as NumeroRomaneioOrigem: validate, announce, write, announce.
                    // Keep it when you add checks, so a rejected weight never reaches the field or
                    // the change listeners.
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }
        #endregion
    }
}
