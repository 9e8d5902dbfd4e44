using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    // Parent-composition view of StkColeta (STK_COLETA under STK_INVENTARIO_SETOR): the rows of StkColeta offered to the screen's child grids and
    // feeds as their own entity set. It carries the columns of StkColeta; its queries live in the domain service.
    [DataContract(IsReference = false, Name = "StkColetaParentComposition")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];ReadOnly[true];EdmEntityName[STK_COLETA];EdmParentEntityName[STK_INVENTARIO_SETOR];IsIQueryable[true]")]
    public class StkColetaParentComposition : StkColeta
    {
    }
}
