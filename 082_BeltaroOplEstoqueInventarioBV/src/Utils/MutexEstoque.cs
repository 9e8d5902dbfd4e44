namespace Beltaro.Opl.Estoque.Inventario.BV.Utils
{
    /// <summary>
    /// Controle de uso concorrente de romaneio
    /// </summary>
    public static class MutexEstoque
    {
        /// <summary>
        /// Verifica se romaneio está em uso
        /// </summary>
        /// <param name="idStkRomaneio">Id romaneio</param>
        /// <param name="idBeltaro">Id lx</param>
        /// <param name="idGpecon">Id gpecon</param>
        /// <returns>Retorna 1 se mesmo já criado e 0 se foi criado</returns>
        public static bool VefificaLockMutex(int idStkRomaneio, int idBeltaro, int idGpecon)
        {
            string uniqueProperty = string.Format("{0}-{1}-{2}", idStkRomaneio, idBeltaro, idGpecon);
            // The name joins the three ids with hyphens, so romaneio 15, id 3 and gpecon 7 give
            // "15-3-7"; any caller using the same three ids shares this mutex.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, uniqueProperty, out bool isNewSingleton);
            // When this call created the mutex it also owns it, so ownership is released at once;
            // the method only tests whether the name already exists.
            if (isNewSingleton) mutex.ReleaseMutex();
            // True means the named mutex already existed, so the romaneio is treated as in use.
            return !isNewSingleton;
        }
    }
}
