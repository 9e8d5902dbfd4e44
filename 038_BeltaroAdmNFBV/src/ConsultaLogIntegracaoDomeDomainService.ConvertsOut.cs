using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using ProxyEntidades = Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.Proxy.Entidades;
