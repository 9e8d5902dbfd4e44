/*
 * Keeps a request's files on the local file system, using a directory under PathFiles named by the
 * context's ContainerName as the container. The directory path is built once in the constructor,
 * so later changes to the context do not move it. Every upload overload ends in UploadText(string,
 * string), which writes the file and logs it in FilesProcess. CreateContainer must run first,
 * because File.CreateText does not create missing directories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public class FileDisk : IFile
    {
        #region Propriedades

        public List<FileProcess> FilesProcess { get; set; }
        private IFileExecutionContext Context { get; set; }

        private string _PathContainer = String.Empty;

        #endregion

        public FileDisk(IServiceProvider serviceProvider)
        {
            this.FilesProcess = new List<FileProcess>();
            this.Context = serviceProvider.GetService(typeof(IFileExecutionContext)) as IFileExecutionContext;

            // Example: PathFiles C:\temp and ContainerName request-7-12-abc give
            // C:\temp\request-7-12-abc.
            _PathContainer = string.Format(@"{0}\{1}", Context.PathFiles, Context.ContainerName);
        }

        public void CreateContainer()
        {
            //cria o container em disco
            if (!Directory.Exists(_PathContainer))
            {
                Directory.CreateDirectory(_PathContainer);
            }
        }

        public void UploadText(string fileName, StringBuilder content)
        {
            UploadText(fileName, content.ToString());
        }

        public void UploadFromStream(string fileName, MemoryStream content)
        {
            UploadText(fileName, Encoding.Default.GetString(content.ToArray()));
        }

        public void UploadText(string fileName, string content)
        {
            // File.CreateText overwrites any existing file of the same name.
            using (StreamWriter sw = File.CreateText(string.Format(@"{0}\{1}", _PathContainer, fileName)))
            {
                //Escreve o conteudo
                sw.Write(content);
                // Flushing first makes BaseStream.Length include the written bytes when it is
                // recorded below.
                sw.Flush();

                // URI is the full file path, and LastWriteTime is the current clock time rather
                // than the file system's timestamp.
                FilesProcess.Add(new FileProcess()
                {
                    NameFile = fileName,
                    URI = String.Format(@"{0}\{1}", _PathContainer, fileName),
                    Length = sw.BaseStream.Length,
                    LastWriteTime = DateTime.Now
                });

                sw.Close();
                sw.Dispose();
            }
        }

        public MemoryStream DownloadToStream(string fileName)
        {
            // FileMode.Open requires the file to exist and throws if it does not.
            FileStream fs = File.Open(string.Format(@"{0}\{1}", _PathContainer, fileName), FileMode.Open);

            MemoryStream ms = new MemoryStream(fs.ToArray());

            fs.Close();
            fs.Dispose();

            return ms;
        }

        public void DeleteContainer()
        {
            // The recursive delete removes the container directory together with every file inside
            // it.
            if (Directory.Exists(_PathContainer))
                Directory.Delete(_PathContainer, true);
        }

        public void DeleteAllContainers()
        {
            //varre a pasta e verifica se tem mais de 30 minutos, para ter certeza que o processo não esta executando
            //apaga toda a pasta.


            DirectoryInfo dir = new DirectoryInfo(Context.PathFiles);
            // Directories that start with this store's prefix and have not been written for more
            // than 30 minutes are deleted with their contents.
            foreach (DirectoryInfo d in dir.GetDirectories(String.Format("{0}*.*", Context.LeasingPrefix)).ToList().Where(it => DateTime.Now.Subtract(it.LastWriteTime).TotalMinutes > 30)) d.Delete(true);
            // The StoreDB files for this IdBeltaro and IdLoja follow the same 30-minute rule.
            foreach (FileInfo f in dir.GetFiles(string.Format("StoreDB-{0}-{1}-*.*", Context.IdBeltaro, Context.IdLoja)).ToList().Where(it => DateTime.Now.Subtract(it.LastWriteTime).TotalMinutes > 30)) f.Delete();
        }

        public List<FileProcess> GetListFiles(string fileName)
        {
            List<FileProcess> GetFiles = new List<FileProcess>();

            DirectoryInfo dir = new DirectoryInfo(_PathContainer);

            // A given fileName is used as a search pattern inside the container directory, so a
            // wildcard such as *.txt can match several files; URI holds the directory, not the
            // file path.
            if (!fileName.IsNullOrEmpty())
            {
                GetFiles = dir.GetFiles(fileName).Cast<FileInfo>()
                    .Select
                    (
                        sl =>
                            new FileProcess()
                            {
                                NameFile = sl.Name,
                                URI = sl.Directory.FullName,
                                Length = sl.Length,
                                LastWriteTime = sl.LastWriteTime
                            }
                    ).ToList();
            }
            else
            {
                // Without a name, only files inside the container whose names start with
                // LeasingPrefix are listed.
                GetFiles = dir.GetFiles(String.Format("{0}*.*", Context.LeasingPrefix))
                    .Select
                    (
                        sl =>
                            new FileProcess()
                            {
                                NameFile = sl.Name,
                                URI = sl.Directory.FullName,
                                Length = sl.Length,
                                LastWriteTime = sl.LastWriteTime
                            }
                    ).ToList();
            }
            return GetFiles;
        }
    }
}
