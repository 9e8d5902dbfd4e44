/*
 * Maps one dynamic result row to a new VResumoVendas_Operador, copying only NOME_OPERADOR into
 * NomeUsuario and attaching an empty relations set.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    
    public partial class VResumoVendas_Operador : Entity
    {
        public VResumoVendas_Operador()
        {
            OnCreated();
        }
        
        public static Entity MapperExpression(dynamic r)
        {
            return new VResumoVendas_Operador()
                {
                	NomeUsuario = (string) r.NOME_OPERADOR,
                    
                    Relations = new EntityRelations()
                        {
                        }
                };
        }
    }
}
