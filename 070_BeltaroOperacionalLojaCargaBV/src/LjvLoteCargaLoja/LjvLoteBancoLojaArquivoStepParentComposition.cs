// The import steps with the start time of their file (the step's DataHoraInicioArquivo), as the LjvLoteCargaLoja screen
// lists and exports them (ordered by "DataHoraInicioArquivo asc, DataHoraInicio asc").
using System;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaArquivoStepParentComposition")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaArquivo|LjvLoteBancoLojaArquivoStep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaArquivoStep];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP:IdLjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO:IdLjvLoteBancoLojaArquivo];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP];EntityRelations[LJV_LOTE_BANCO_LOJA_ARQUIVO(LJV_LOTE_BANCO_LOJA_ARQUIVO)];EdmParentEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO];IsIQueryable[true]")]
    public class LjvLoteBancoLojaArquivoStepParentComposition : LjvLoteBancoLojaArquivoStep
    {
    }
}
