/*
 * Empty request and payload types with no contract attributes or members.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Request
{
	public class ParametroRequest 
	{

	}
	public class ParametroRequestData
	{
    }
}
