using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    // Parent-composition view of StkColetaItem (STK_COLETA_ITEM under STK_COLETA): the rows of StkColetaItem offered to the screen's child grids and
    // feeds as their own entity set. It carries the columns of StkColetaItem; its queries live in the domain service.
    [DataContract(IsReference = false, Name = "StkColetaItemParentComposition")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];ReadOnly[true];EdmEntityName[STK_COLETA_ITEM];EdmParentEntityName[STK_COLETA];IsIQueryable[true]")]
    public class StkColetaItemParentComposition : StkColetaItem
    {
    }
}
