/*
 * Declares PrmPromocaoCupom in the Promocao namespace as a class with no members or attributes.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public class PrmPromocaoCupom
    {
    }
}
