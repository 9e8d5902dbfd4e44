// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: the envelope in which a service answers its
// callers with a result (Opl.Estoque.Consulta's report export returns the file's bytes in one).
namespace Beltaro.Business.Tools
{
    /// <summary>A result handed back to the client.</summary>
    public class BaseFault<T>
    {
        public BaseFault()
        {
        }

        public BaseFault(T data)
        {
            Data = data;
        }

        /// <summary>The result (null when there is none).</summary>
        public T Data { get; set; }
    }
}
