using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    // Parent-composition view of StkInventarioSetor (STK_INVENTARIO_SETOR under STK_ROMANEIO_AJUSTE): the rows of StkInventarioSetor offered to the screen's child grids and
    // feeds as their own entity set. It carries the columns of StkInventarioSetor; its queries live in the domain service.
    [DataContract(IsReference = false, Name = "StkInventarioSetorParentComposition")]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];ReadOnly[true];EdmEntityName[STK_INVENTARIO_SETOR];EdmParentEntityName[STK_ROMANEIO_AJUSTE];IsIQueryable[true]")]
    public class StkInventarioSetorParentComposition : StkInventarioSetor
    {
    }
}
