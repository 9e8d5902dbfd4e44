/*
 * Declares one call that takes a list as an XML string and returns string messages.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface IItemFiscalRepository
   {
      List<string> RetornaValidacoesDeBuscaItemFiscal(string listXML);
   }
}
