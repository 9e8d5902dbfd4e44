/*
 * Builds DANFE PDF bytes from NF-e XML. The main entry copies the XML and strips the signature
 * from the protocol block. It turns a hex logo, either downloaded from a configured URL or
 * embedded, into bytes, then passes everything to NFeDanfe as a DadosDanfe object. If any step of
 * that path throws, the same untouched XML is sent to NFeDanfe's list-based overload instead,
 * which wraps its own failures in a new exception. Logo data moves between methods as a hex string
 * of two uppercase digits per byte, and is converted to a byte array just before generation. The
 * embedded-resource reader and the cached Base64 property stand apart from this path.
 */
using Beltaro.Nfe.DanfeGenerator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Holds no per-call state apart from the lazily decoded Base64 cache, so one instance can
    /// serve repeated calls. Each generation call builds its own NFeDanfe.
    /// </summary>
    public class GeradorDanfeUX
    {
        #region Private Fields

        /// <summary>
        /// Sent as MensagemRodape on every object-based DANFE. The XML-list fallback does not
        /// receive it.
        /// </summary>
        private readonly string _MensagemRodapeDanfe = "Documento emitido por Beltaro UX | www.beltaro.example";

        /// <summary>
        /// This is Base64 text, decoded only by GetUtf8BytesLogoBeltaroToDanfe. It is separate from
        /// the hex logo that the generation path uses.
        /// </summary>
        private const string _imgLogoBeltaroEmBytes = "UklGRhwYAABXRUJQVlA4TA8YAAAv6QAiEOJQ0LYNk/CHvVsGETEB+I5hQv+EKqEkKoGWkKio8CMRSgUZhWFJFaTuUJ0EPOD6gw311CrVSxi62v6btp3LOuV3TpIrSJs+l5F7SOfOvAO3SWd3ttmd8R9j/kfOGmPGGbHN1v7HrpzStm3btm3bdmfbtu0UCNq2DTTzp/S9LZxaABBECXCHACRg/o8CrDqyurTQDBBDJr272d21gG0QEAAg5Pxs23a2bdu2bdu2bdtW2baV7R0Et20kSUztvVvrvqur5wW+BwA45cb/v/+oCkYHz3MwSGZiO0Uaq4pVxMbYCmp3bdu2bWvaffn1yrmdfdm2bdu2bdu2bb9Se+9eNq+4ftm2bcNh27aBtP/C/7jGkrzR2nY42rZtfzqldNBImql9077te1UlnaSStnXa5mXbtm3btm3btm1jDEqQABCMpNodrm3btm3btm3bNl+2bdvm2cZ4Js3IbRtHNKZs93HfUMaBWcPvB7a3XPH13FOBkfMDxpBG3zt6e975PzlrOcxLfrc4Our+IerQGny9aiZ3P+XoKODwrE4jTngdl+rgzz1q0Ap+rq74zol3uEyHOU5anKe4j7Agbdywtv4c0P8S9d5dHztcV/s8RxVPgeuhEKdAmzdKrz2799d0Ze9RZzmUOuE5oLh5WAqHcXVYaKCnHYnWnb37d2jxHvoQ3IaOU50e4ym+BFSTkKmgu+jzKPsDqztL3yf6izjiaKGjgkcPOYUq8AlMhzfHvBdOqbu3vftX8tS77TfOt8JBzzkH08MRMAdOPCL4zvp6n/4ZWnO25VfFynnEI8AGRxlLB9UBWQAPilAYuCKwGB9qz3BjY35aIvfu+6+APQ4o9imeDoEDZFAPleC/AYXPWM1wY9f+nKqKxz335pTz5S59K5A3icwC56Bk4r4bv9yzfydjNtv3+yxFe8zjlN0Ud30OeCwtoIOriBygQMbE24rY3J8UYraxwj7dOO3u/EPqbknIAacclupWR0DVJExBMQzM43v6MtsYxdsGdr1rYnrsdrzuBHuMq8JwCJ3rkORQBLVC+ffo/XYms7s/DzLsqcuCOVcMNxLmJRC7nFEoDtAjskAWVKAWYnezty9nMkv7uloJnnXHx3NFflfqytUw+1izngxz3gyzAAK7Qhw3fL5zf85gZy5b+LF0Obtorys7PL9twVwm1usItoZzHlsFcEit11wAW0bghjX35VoMNpbfq8p12/FbfiXXW+PPkS5cK4izsck8Gc/5zGcILewUv5GG7yk77YxlKR9eKnX7V71WxovIuDLgwaZgLtBlF+FZYE2dBea9hgQ9Da6r8B5+Zt/+HcJQtvZLmYd4lyHZ88f9rxMtEYkl4hVcGfHjWDgXgfY9FFG9mci7G1iG+HKp3Orhnv4juZ2JrN1zco7x2v7lmd3daUT4W+VHkyctbkNihQsrvNoW6gVctoWtwyMH9QgE/QQAAAo+O4ld329VsjONDXpB2Do9N/fqPbPJQN2Uehau5dCISSgSYyyCWFAJ32o8bRGbcslyZYXfHQryHFwyvJyLP5PWwnReK3bPyN4wwc4gBt8JZI+/a9nNlctaWD4yCLxqZemDcfXfldQTqoyUXSiPSK8iSURiCHUxEtwkX+s8bBFriLLElMI7H8oKDtbFf0rkgLHTCr6hBp+8i0lGn5vJdJXcRqeNAJ0mCDRTZWGS2ZjWmMxIpZGiBfINpRnpsVACFQ8ONuFjnbstogxhysc9xPVxZ93qiI8TChyHppSxO9/aq3+FM4jd+mFoS7U/mk20FBtorLmExZjRkLqYtEhNoXID/QtkF+tVRZKhbka+6us0V2cINcSWhA5xtJBjEI/SIREA1UoKQGtX+hhwn1R18nG3fpilmQkDq7jBDZoK2WiLyIvUFai0orCKnCK9rTjiwYHVeNYkYY4Y4eEYB8VO4Ahah4yAECzT6isC3WZtU+rEnv06fJCTvzUTai7QZOj3ViN3MxRSG5AWqTFUUiivUB8qEos8OKAaD6eIt8y1FegcrhbQIbTICTwEzbl7lNB1V3alXmq4Zl7jJv2tqdBkaxFLEVMxrTGFoXoDZQXyC6VZkWRF56r8avJkhjjGUznFUBgFIxXkGLgesdvqffKuUjO269OpW679pcmqJidMoCuiMtRAoNyATZKhSKv8bPJiHilywkAkMIuWEAkMJWpN2P/yiK39Sb5SN7Vdn87V6NQfTUQaC9mYi+mNaIrJqKgk0LdAuhMSrelKVaAtki1j3zK2HXAGiSIjuIqiz9+LEpbzM+3s9VMreIeWzdQjDrUYO+tr3jlTaeh8A4pkGUgpFmWNpEWsLWCzCIiADCpwGckKL84IjPxeM56Rfj7X2oOqWJ380UqskYi1iKmYvpCKRJ2JsoXyiPSuKuxmdHQJixbEDiiac1rSHrc7lOc1h+3MlHV6Rr5GZ/96zaH/vYChCfIXqDTSn0S604AzHN8sjgvwwNUI2f8l344Ir4ldndcXtjNUlucOXc3WWJl01iMMhmQ21DihYjWBm9aJWc61YHTA0HWAis9YwM7V8N10kZ2xsrZPbNay+Rev+a95Aa2TpKvxo6mj01jMQrfoWkDwXNKCD2fpu5vd2sIPJ7UzV7bvcymbN//CZI2ZhHmJ0DW0p87Badzm4XZAUpiIssfLA925QdwavqmAncmybs8q1sTUn2ZrBtDQwVkdncWxBW0JKIWbmiTZrlAukb+bv7QzW7boPTkUMw/QTXGgjnttGPNwO56EK0SuC+RCUV6jnBtfYTgLc5sSGHMRL+Q2B3URVgp3CUCQ6/PuUJDnivIq/e/an3fsGyGMZsd+mMrz8Ot2TmPZgrbktnipNliPsJLEsYAd6r5z5exci/nI4Yym37t4cwfbOFvAc95tYam74DpkPQIzonUFuSPOY9nbI/OSfzbw1fkYjHbXDHF2MZ5FC8oyUAcI4IKTEzmUggKIHQpxV4w7MlxVya5Gz3+7lR/LwlgM3XX019hbgm0ZXMeLcRGmmPSZf1EIT0fC3RLLqox6SijJ2Tbf3fMEU1mqV9TmQAFnl6HrwENE6P9tIAskoOxfQizfSpGW4hxIN1dIrpY+DVtW42WTmMmOfSUoYluPnFiCSI6CB0jYyS+Kq0AMimiF2ExAfV3IxVNIUwyIVZeTMWTdUfSm+3RTJjL0vtDz3k32/AyDANiTrnjUAy96UZCAMKGWh4Xg+rqhErDSA/0i5bIGc7o3ZmQ/ctN9unX9GKav8K2nuMzSQWZ9hlAQWicHWQ/EZJjo5CRMkudTIbRclCJJki7qFyoT1YWUz9HbZ/IocrB/y1o72kozsEnyABcLqIhjpOIzv8NTv0NlbSAkUHiW8csLS0WDkgUZgr4apYIaLDlCu5z+Sl2lcjTMvklqxige15la/z9kjNCBKBJxGECAPFSByFAJHiJkLilvnQCtCFksIMVUpsZni01VY0ixFAmdBQM9g+7Cn7fmS9UZRdMeNIZ7Xbw5n4FZPyYRkyb97qPT2mCIlrilfBVBis6ROI3UUpmCAo1iQZXoxsqEBkeHZ92GFs77dY/+lIlBrM0XK8LrxyPrweYcQmR95jPPf+DDsMRzAYiMiLQ8E/6yEEnXUDxGj8D1pxQJKjVurIioIzqZAc/E2Kh345d79PuMjOGA/huUfDe/wZE896JQQSRA1inxvI/eHA21ESJBQqLyTgSGwkTdQgkYPQTXn1KEUaFRG5BHVAjd5QwKoznLNox8V7/fwz9kZAi79pd0ubvzyZ9hKjjn0T8msjAF0LsMArv5zYGMn3DJctfySQRFwgVRgUSNngKbQo1yjZpAg0ApUEv0ip+Y7DI0Ms9ucW23fpqKEeztP8Pj7oYvkL9AsC5wt9cchisu/iUkcfPn4rLDRAlJllfMLxYaiRTEZCRp9MrIEhRkDLCjLKO6VJ1ALlJHdDFDxIQy5phWGvbOe7VDX8tSByy+eDr7czhPHUXovAYmTomroB6m4sUQyRdgjE6IY+5ZPqIAUXigiyAmI1mjl+CpU65cmlEVuLFMpApoY/qYEWZSmMxYtmrQO/1uwG5w82+zflxU+I3/Y+GAEXAZAkVogRiagGUgHqL4+sNOTiSeJYl5JnxFQaLIQFdTsaFf9tYYr6RUZag2Ig0pA5qILmZUmREWPDNdRkpdt1GZfcv7qabuO/qVi/odyAGqw6AKVwFz0C5UxZOcCYsRWnwtUcI94hXxF4WIfholigddq09GViA/Y0DgcxUZH6kPySPjD00Jc8KsMJczb2Q+b7RvPV+Ys3W3Yd8pDRjH8GDYsfE33Q1DYGTIeoi6UARP8lGY4OeIssQKT4FvKDAUFugaigklBHpmpIWyAzcoFJQIJlBFdKIJLDk3MtRnve2fd+knGVt1fXaHyywVWwUUd/vMYc/8KLSHauhFCBYauy+VJUx8103iLfEPBIciIlGx2FBS4OXpGTmhvhqFgFKBTV1IHlIFzm8QGSOXNUssCiuOOc9obtxucqQVtwd/T1m4+xzk4iApiANQF5h0HTSBW6AsUQ0ACygOyCN1+FkixXc9JA8PlIWKfhoTiQ+lBPponCo30Ff0yalX+8gzbLQiG3PEKrHKrJBb6mVqRBPDU+v5ynyttf37X1Bm9z7H0uIpsJwLTLoArro5lkdWohubfTmoR+bRWu8Sx9xibw2I/DtCcOWnJgpSQ2mhLEFeoH+gKFAWutqlbaZrIoaIMWKJfKAxZI2YA4YMdSkpy+QnP23YK3K00ubhrf3YYxysB14AqIDigSgC0yHq47uGdtVswi6yzN8EWaKEJOIR8Y0FR8IiXUJRoYRAcqRnKCOQHcnPuGpxqK0qUCuRih5row8ZQ7e0SqwCS8BcypShYo60tspa9Jee38HPJ86y7d+fcrlz8AvbHuwIMAdUkw7BYMgs3Nwf+WygWUU1RNVH6dGJd4ljtrf4x0IjEZFHXj9JkCroFcoM5IQKMgoDJaFyUZWoTjSeJmBjFlgFVlM2+hbp1iZ3itSGstWYTnfmuG3dL/KG7uJ3bBWawlX3vjeuwBRIAtMjHaBbx28NbYmyhypDaU0WKdxkXpJbB4We/d9o0fdTQq9LC70+L9QvNKc0VBGqDtQFpBny0Bc1AV2GPsOYYcow12G2w8QCQ3PUTZNVV29NlVUlVLV/qb7+t8TMrt36S2p/zvr2HTPxHJCFqy6Ap16C6t2CbhW/dfxGaAcoC1QeX+snYoWHzEcUGAmLXDkqFidKFnwyTZQpyA/1DRUKSkQVoipRraA+INdQZKhKqVumaZG2RboWXdLQgpPobdM1Q1WTrKr6YlVGqqo6p8Kl8zv2uaDWlpRHr+PM4+Y8EGT97ndYaiaiwushK/HdIHCNoBG6rrv9TagQI9wk3jJ/WUgkMvKtuEiSpKcoPZIVOVP/SGHANqoBN68PyUVKQZvKDpVLlLWoalE7S+MsbW3aZmmdpqlBWY3MSVJiNYWqFqgwUErC+GDzDn4+Uetqm36ei95mlHMOeg5APPB3mOolPAWWBxugWvUPIeuoSielsPhYIsV3PQS+omBJeKxbLFYjKSN1Kk2SgVFwoG+iSFKhqETVTtQNNKQe+0W1KVUdSpfInadghqImuXVKm1RNU9dwbbU1ShMyI3IihzYYq15FFZHyGprQFa2qHfhd1m537TPO1O2wOQ/8Epp6ye0eA+ujGuO3ht86/g0RFGgsWnIxiZYnxO+RIG2gO8VffbbxqZ9n363edSf1u8P2IT1g1SgfNnuhe9rE+e+Joxf3eSOW4tkjFt6TRy3GkyYuysNmzds9lg/idLvR3mm9K7e1ZO/Vo79la6tfTY1V9SRkTFJQdR9VNRdSm1CZUFQlLyIr0mCg3kDdqiZVM2Vhbz+3FbVf/wuK27VPOI9gU+AjOM5MJMFLcLUQHGAf5RqBG4RtoC1Bu+gTZ+afIwQF2/uzrzc8PLRnj1ybTxff3b8EHzcdd/BzIWv3nHwL7S59FHWO1mzqpyoqGghICShLKA1piqmL3VFtQFlIUUhupL6AnIh8DcrNW5w7Dm49rbDP1kOWewRvOYi680zb4KmwuohKfLcI3CZsA8UAfSs+5naDiFxvdnREL++xrb9Kdbz03MHPhS7pHRtpWT4ic+of6RIqQy97mbaI1tjMl91RvcQbtWvQsMA4E720d6x7XAI5SINAgIsH+tAAtaCWkr7vPnsg4uuYDppCVTwFK8ZOIBQIRoRvi5ADLm6jNxKxi16Vcf+1I3hN1y37WfrjveqWvTt8pR7aYsT2NhmceaAhjtdRYSCiI2JggoEqowmTTZZmWVzQ6LKmDf7cwvcXVgFzAMxgCxBiQaKZGQQkxOf2v7sdpkJyuFocLQ4WW4e7DLk+l+0QdsiNg7js3XXPsn6y1l79I/Hxre4K3aWahdmr2hcmGEuYSVgu0VRdizMG2zbUeUMFQ2YsvJtsUIEXMzOwigScJgpokrFf/w8WMfr3MefmpiZOZKnYZnAGhOwSeyz5bv1scT5e9/jbuL8sBDr6iZUOEgBaLjTIhmG2jWLBGBeNGhslGefpXRX4cSAkEvhJYJuMvf1vkOC2/uF+OWed90+cwT3Fa4XAPV244ZcFeW+HPft70PG78nB7QOhh9YCB1/p3qHVjmjePi+YhNY/eKNU87nylAs8O+EQCZQkE0/kikVtccEI5PcdxggVjkSG2mZDy3ebecN48dOf+lPIE0XlL35tpCa9dPWYSNa9sQcX8sPkTC3LmUz3wjo0NUw50lHRs1c+zRd3NLyPfOApxHHB9Z/3em7scX5KP1jyBtd6w5+Sbt3LjfMv/nH9qAYcRy3qTTi0MQEEuXMAZpKTV6fb8Jv1W/jLv3v0r7ATaes9+m3Jnf1Bs176Xxt7ClAKQAFEyWydIpYwBB9BABhwgBALADLhxAA24YgEFiOYQ8EAYDD5oruALdqBuDyBRA1m4M1gCvCjgbgbLQJA5AAbWMGfhgl+o/0rnBZcJ9jzqsbDBzA1Z8AIQaoE27JqioAVoVflEImjWAzaZGMBzAPIN/iBZ5QyoMWWBowIQy0D/awECPMhNUzJgCZcNHBSAen1TFxQrMkKoDARSMWM/g/ctcuBgB4arAQO8mgc2IfuPU5e+E9TB68vN/CTQqci+j3AP4KtApglLlxyYTbfStljLpF1BLJAFUMECVr0wXypGsnAp8ryvASYmgHPJAhhzoK3S+ybA+rVVccDDa/NWh99b5pm/2mUmQHnJl+1M+PUGxfl7P5loSm2HNlnl2fQz4a6SL5eZAAWqlID9oACHikAQL7OCeAWYNAc+ADNjjhf2UcYE0ntEKDBVBIIhAb6vDoJUf3YhX542ZxqA0eYEHQHONcNyuJKXiBAw9HvImF8FMNYH3UR90QY676TiA0a/h4w5Az4dOI4I+rp+xYGuiXpFAli49XrImQvNOT0m6V0OXN+gnrI2A+HQ8tiqgJE1ECwAZfS41YBelegHYQLAag7S/bnOrJnfgZMS4ysBNFRmhhsRCdZKOUG+gUvJEMWwNMp0MSvvJhMF4YExWebc5UBJFECcxoEgZSbQs2DBSsmdBR0ojHIG3Msxt7IgKWTV27Nn99DNb9w9/c765Qi4s9SdmQ+WDgX7kpS1HPBMTfkx8EvpvQPf1AD6+tITe6TlPwcSUvN74Nu/JeV4MTGTGKgM/tkuKflSTM2k5XQL1l0p+dyB/11ScqEJqwGL/AePJATkxXLOnZDz7zFv751aNnBNByD/KabtEwL7cvb89lIKpMkGIuk0GBBfPpwMaDcBeEUImPDuHJPxrDxcUwERZsHXXZ0xjzyCkjHzBGIxf0nDYvLtu8r5q1+TaRArwEgS9jYBxhVzkq+k4sk9xVJ+noAN9xN+elUzz/xVKm0buZRHN76bTVikIswn3ix7Kg2m5aJD3ocN7i8T9i0VXpXzWbCViiW9J7DrX9HQnrWqg7OyA6hNpb1uXi34P7A3rLNMgFbVy7O9Z3+pNOCfwPw67cW9IODi668Hu2sbzArwKFykC7m89+wvlbb37lZdhzUWmJcnvC2UKWFUgJ93Umk3LK9or1ecl6evnpOcYjQwb/WY7Cv1oOlW74hKplafv9KPPlhwFg3fHsSfu56cwJk2AJ5iH1reJD/cUNKpOSFq96BpHvZBo7NRECw6f0WZ/cqq10O9X3GYqTvYOiWllJumnnBdmF3/v8V/2u8HYAo9XF/cbP35gkCiucXPj8sPRma24Aqhi8paZvPH5fzZ7KePy1gYVQAA";

        /// <summary>
        /// Stored with a two-character "0x" prefix, which every reader strips with Substring(2)
        /// before parsing pairs. Each remaining pair of characters becomes one byte.
        /// </summary>
        private string _imgLogoBeltaroEmHexadecimal =
            "0x89504E470D0A1A0A0000000D494844520000005D000000370804000000C4178E7400000002624B474400FF878FCCBF000000097048597300002E2300002E230178A53F760000000774494D4507E004011515349B4003BD000005654944415468DED5977B6C14551487BF99D9DDD95DDB2D506B8212B43C543424A0A860130C15A5056D41844603688C68407948084A51E411A24590D08846D010220AC14068150504AB88A24462444490486B48D3404B5BDAED167677E6F84797A6FB2A2999B5D3B37F6CE6DEDFBDF3E5CCB9E79E033DD6B49E02BA2CED012D14AEEE30A2DA1FBA04289E5AD57CFEE2D1A871A527787C75FE89AF74605314ADC3EED82BF17A4FEE71A1A27C1C3D63F380F988254A7D95A938808C85F3E8315E5FCDF3B41C3E97E541704F2A69A4A7C47A31D96A6345E5680305D7C1D2B1B1F3760E98CC7FCF368EBE8C8212EC9DBF286EDA860153CA5CDED3CE3FE1DFE1E31C3A42D680E5A1789DCDBCBE05984B695EED95C00E9D3A5C0819EFAFA85E92406B9B58DF4B1EBB9FE4A1C0E3F5597E6F806684001AEEAA75D98957D8E898EE0D8827480B7E1AB944987A9C68E6005F43CB8A847A1BC5BA82A0E1C2892034E0007ACD78A52599DE36B1BE0F731CA2E2C481133F0A26BEB2959F265F611BF47170D81C48B38A9B100154D2C99EBE8A1E800EF942E5789F56A5F0272E546E5CF462F3929E810E1380CCEC0ABC9864D0EBE6CED5B6BB4DB76E0F032A06E6FCDD053D087DFEAC2B451A203809D25AF6E584CE32926DEC359C43CF1F7760002EFAD09B5EA4E39C5850564E819DBDBE8AC5CA85431A0626E042010C428477974F29A0DCBE6DF50BBC43D3DF720B80890B1D1D1D270E5494294FD7141E2B679B1DBDBE948D2CF8203C58050CB408B260626062627E585612EF799BC47AF1FDB5BF68080A61DCE878F1E0C58D1B1D172A0AEA818247CA28B417FA3CF4CCFA3A0DD008E1C0858E072F1E74745CB8D0D010F8A77050C703DBED01B382A5EAA5336D0951C581868613271A0A2A0A4AC4BF1AEAC0F21AD1CAECE4F597B6078B540C74544C1CE878F0E08EF8DC8913071A2A60623499D96A7D813D8ADEF9D3FC451A828686818213DDEFFEC35DE93EA75FD4829A47BD49EDA70ED0863B5405C1F4856A836E42DDEEF5E5DCE5FC26A860227800B3C17DD0FBFACAD3005B99064003BD01D83F5E7F551989CBE072457E6E1BBA8A836027B7AD8740EAE0E7ECB8324530F0E2F49B2FAFDF722DFD0F3B9571C1DF7373DA8EE9F7F83BD16EA6854F52871E1A6610C645FA1CDDB77ECBDC6BEA5B271BE94ACED52741B837A95610C2A9BB7367BEF19CCCDE509C7E7DAB056144D2D98954F270AAC01744FE17920A741BDBF527C7510CA73F014EF123D571B319CC671D4D095716E165B315F09D7B5DE3F604A37984910EBF3D64C6284A30A94FB8E35308628DDF3B475F83F0764CBA3C842098347391065A23F823A354231184FD71FBF541108EFC1FE85F237C179D5A1184536444CA0B35E247E18E28DD0C04616ACC7E75080D56457BD7D0C720084B63541E9A102EC48CEE4290A8803B8920DCDA3DE806C2E904BABB1184D931A1E54708E1EB107CC264EB724C57D0EF4130E38E649BED44A88B194B4330F90D801C04E15D2BD36357D0A723B426B95B0B110271E5DC5804612399911362A175ADD5B80D222D7BBCD524BC250E500ACCE42C709921DD87AE46BE5322339394D0F3A8007C08FDADCAE71D6152DBE6FD0C4033B5D66EAB520B0C4D21781E8B01F071C66AF4E3C0B32903D7F902E12F1E0306B1D65AF47DC0B094A157E3204C0E7B580B2C20D74AF4CF813466A604FC5B328107690016720A38483FEBD0ABF80CD8C89D9683CF660C30835F23CF4368018E59F98A1B22E5D333B8AE7125BD8924ED644720843AA4C75108C2AE284D56A444B6D03222F006356C651D6FB5A7CBEB45EF8B2034C6A5DD5908C21A2BE13D6C8B6A1EAEB68BFB100EB5AB9675827E5F14FA51846082AF48E43D165B5F26B189239CE018591DAA9647DB15B9081B92AC4E43A86B475F83303889F2A784B56797ED3F6EA6EDB3B9A59DF60000000049454E44AE426000";

        /// <summary>
        /// Cache for the decoded Base64 text. It stays null until the property below is first read.
        /// </summary>
        private byte[] _utf8BytesLogoBeltaroToDanfe;

        /// <summary>
        /// Decodes on first access and returns the same array instance afterwards, so callers that
        /// modify the returned array change what later reads see.
        /// </summary>
        private byte[] GetUtf8BytesLogoBeltaroToDanfe
        {
            get
            {
                // A zero-length cached array is treated like null and decoded again.
                if (this._utf8BytesLogoBeltaroToDanfe == null || this._utf8BytesLogoBeltaroToDanfe.Length == 0)
                {
                    char[] textAsString = _imgLogoBeltaroEmBytes.ToCharArray();
                    // Convert.FromBase64CharArray throws FormatException if the constant is not
                    // valid Base64. The cache is then left unset and the next read tries again.
                    byte[] textAsBytes = Convert.FromBase64CharArray(textAsString, 0, textAsString.Length);
                    this._utf8BytesLogoBeltaroToDanfe = textAsBytes;
                }
                return this._utf8BytesLogoBeltaroToDanfe;
            }
        }
        #endregion;
        #region Private dataTypes

        /// <summary>
        /// The integer value of a member, not its name, is what reaches DadosDanfe.Tipo through the
        /// cast below. Renumbering a member therefore changes what the generator receives.
        /// </summary>
        private enum TipoDanfe
        {
            Normal = 1,
            ImpressoComContigencia = 2,
            Simplificado = 3,
            DanfeNFCe = 4,
            MensagemEletronica = 5
        }

        #endregion

        /// <summary>
        /// Returns null when xml is null or empty. Optional arguments default to "", so the null
        /// substitutions further down only apply when a caller passes null explicitly.
        /// </summary>
        public byte[] GerarDanfeNFComObj(string xml, string mensagemNotaPremiada = "", string protocoloEpec = "",
                            string urlAutorizacaoChaveChave = "", string urlAutorizacao = "",
                            string urlCancelamento = "", string impDestConsumidor = "")
        {
            // The parameter lookup runs before the xml check, so it happens even when the method
            // ends up returning null.
            var imgLogoHexadecimal = BeltaroParameters.GetParameter<string>("TCS_LOGO_PADRAO");

            string logoHexadecimal = "";

            // With an empty parameter, logoHexadecimal stays "" and the embedded hex is chosen
            // later. With a non-URL value, the parameter text itself is not used; the embedded hex
            // is taken here directly.
            if (!imgLogoHexadecimal.IsNullOrEmpty())
            {
                if (imgLogoHexadecimal.Contains("https://") || imgLogoHexadecimal.Contains("http://"))
                    logoHexadecimal = BuscaImagemHexadecimal(imgLogoHexadecimal);
                else
                    logoHexadecimal = _imgLogoBeltaroEmHexadecimal.Substring(2);
            }


            // All preparation below, including logo parsing, sits inside this branch. Nothing is
            // converted for empty input.
            if (!string.IsNullOrEmpty(xml))
            {
                // Null is replaced with a fixed portal URL here and for the two authorization
                // URLs. The remaining arguments fall back to empty strings. An explicit "" is kept
                // as is.
                if (impDestConsumidor == null)
                    impDestConsumidor = "https://www.nfe.fazenda.gov.br/portal/";
                if (urlCancelamento == null)
                    urlCancelamento = "";
                if (protocoloEpec == null)
                    protocoloEpec = "";
                if (mensagemNotaPremiada == null)
                    mensagemNotaPremiada = "";
                if (urlAutorizacaoChaveChave == null)
                    urlAutorizacaoChaveChave = "https://www.nfe.fazenda.gov.br/portal/";
                if (urlAutorizacao == null)
                    urlAutorizacao = "https://www.nfe.fazenda.gov.br/portal/";

                var logoBytes = new List<byte>();
                string logo = string.Empty;
                // The download helper returns the embedded hex when it fails, and the non-URL
                // branch already sets it. So this branch mainly covers an empty parameter.
                if (logoHexadecimal.IsNullOrEmpty())
                    logo = _imgLogoBeltaroEmHexadecimal.Substring(2);
                else
                    logo = logoHexadecimal;

                // Parses pairs with integer division, so a trailing odd character is ignored.
                // Example: "89AB" runs two iterations, giving 0x89 (137) and 0xAB (171); "ABC"
                // runs once and yields only 0xAB. Parsing happens outside the try below, so an
                // invalid pair such as "ZZ" throws to the caller instead of reaching the XML
                // fallback.
                for (int i = 0; i < logo.Length / 2; i++)
                {
                    string byteHexadecimal = logo.Substring(i * 2, 2);
                    logoBytes.Add((byte)Convert.ToInt32(byteHexadecimal, 16));
                }
                var logoBinary = logoBytes.ToArray();

                try
                {
                    string xmlFormatado;

                    #region Uso da TagCustomizada

                    // Works on a parsed copy. The original xml string stays unchanged for the
                    // fallback in the catch block.
                    XmlDocument xmlDoc = new XmlDocument();
                    // Clearing the resolver stops the parser from fetching external DTDs or
                    // entities that the document refers to.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xml);
                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    // Both prefixes are needed for the XPath queries below. The NF-e elements and
                    // the XML-DSig Signature live in different namespaces, so unprefixed names
                    // would match nothing.
                    nsmgr.AddNamespace("nfe", "http://www.portalfiscal.inf.br/nfe");
                    nsmgr.AddNamespace("sig", "http://www.w3.org/2000/09/xmldsig#");

                    // The "//" axis returns the first protNFe in document order wherever it is
                    // nested. Without one, the XML passes through unmodified.
                    XmlNode xmlProtNFe = xmlDoc.SelectSingleNode("//nfe:protNFe", nsmgr);

                    if (xmlProtNFe != null)
                    {
                        // Only a Signature that is a direct child of protNFe is removed. A
                        // signature on the NFe element elsewhere in the document is left in place.
                        XmlNode xmlSignature = xmlProtNFe.SelectSingleNode("sig:Signature", nsmgr);
                        if (xmlSignature != null)
                        {
                            xmlProtNFe.RemoveChild(xmlSignature);
                        }
                    }

                    // OuterXml reserializes the document, so whitespace and formatting may differ
                    // from the input even when nothing was removed.
                    xmlFormatado = xmlDoc.OuterXml;
                    #endregion

                    // The same parsed logo array is used both as the header logo and as the footer
                    // image. The report format, type, orientation and item options are fixed for
                    // every call.
                    var dadosDanfe = new DadosDanfe
                    {
                        Xml = xmlFormatado,
                        UrlAutorizacao = urlAutorizacao,
                        RenderReportFormat = RenderReportFormat.PDF.ToString(),
                        ProtocoloEpec = protocoloEpec,
                        UrlAutorizacaoChave = urlAutorizacaoChaveChave,
                        LogoBinary = logoBinary,
                        Tipo = (int)TipoDanfe.Normal,
                        Mensagem = mensagemNotaPremiada,
                        MensagemRodape = this._MensagemRodapeDanfe,
                        ImagemRodape = logoBinary,
                        Formato = Formato.retrato,
                        GerarValoresItens = false,
                        UrlCancelamento = urlCancelamento,
                        impDestConsumidor = impDestConsumidor,
                        ImprimeInformacaoAdicionalProduto = false
                    };

                    var danfe = new NFeDanfe();
                    // Any exception here, from LoadXml earlier or from the generator, is caught
                    // below and routed to the list-based path.
                    var danfeNFObj = danfe.GerarDanfeNF(dadosDanfe);
                    return danfeNFObj;
                }
                catch (Exception)
                {
                    //Caso não consiga gerar o DANFE pelo obj, vai pelo XML
                    var lstXML = new List<string>();
                    // Passes the original string, signature included, because the modified
                    // document exists only inside the try scope.
                    lstXML.Add(xml);
                    // Exceptions from the fallback are not caught here, so the caller receives the
                    // wrapped exception thrown by GerarDanfeNFComXML.
                    return GerarDanfeNFComXML(lstXML);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty list. Otherwise it passes the whole list to the
        /// generator in one call, and the generator decides how multiple documents are combined.
        /// </summary>
        public byte[] GerarDanfeNFComXML(List<string> xmlList)
        {
            if (xmlList != null && xmlList.Count > 0)
            {
                try
                {
                    var danfe = new NFeDanfe();
                    var danfeNfObj = danfe.GerarDanfeNF(xmlList);
                    return danfeNfObj;
                }
                catch (Exception ex)
                {
                    // Rewraps as a plain Exception that keeps only the inner message. The original
                    // exception object and its stack trace are not attached.
                    throw new Exception("Houve um errom GerarDanfeNFComXML, e não foi possível gerar o DANFE: " + ex.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when no manifest resource with this exact name exists in the executing
        /// assembly.
        /// </summary>
        public byte[] ObterImagemLogoBeltaro()
        {
            byte[] logotipo = null;
            var assembly = Assembly.GetExecutingAssembly();
            // Manifest resource names are matched exactly, including any namespace prefix added at
            // build time. A name without a prefix only works if the resource was embedded under
            // that plain name.
            var resourceName = "logo.png";

            // The using block disposes the stream even when reading throws. When the resource is
            // missing, the null stream is skipped and logotipo stays null.
            using (var streamLogoBeltaro = assembly.GetManifestResourceStream(resourceName))
            {
                if (streamLogoBeltaro != null)
                {
                    // The buffer is sized from Stream.Length, so this relies on the manifest
                    // stream being seekable. The single Read call's return value is not checked.
                    logotipo = new byte[streamLogoBeltaro.Length];
                    streamLogoBeltaro.Read(logotipo, 0, logotipo.Length);
                }
            }
            return logotipo;
        }

        /// <summary>
        /// Produces hex in the same format the generation path parses, two uppercase digits per
        /// byte with no "0x" prefix. Example: bytes { 10, 255 } become "0AFF".
        /// </summary>
        public string BuscaImagemHexadecimal(string urlImagem)
        {
            try
            {
                // WebClient is disposed after each call, so every logo request opens a new client.
                // The download runs synchronously and blocks DANFE generation while it is in
                // progress.
                using (WebClient client = new WebClient())
                {
                    byte[] bytes = client.DownloadData(urlImagem);

                    StringBuilder builder = new StringBuilder();

                    foreach (var b in bytes)
                    {
                        // The X2 format pads to two digits, which keeps every byte an even-length
                        // pair. Without padding, byte 10 would become "A" and shift all later
                        // pairs.
                        builder.AppendFormat("{0:X2}", b);
                    }

                    return builder.ToString();
                }
            }
            catch (Exception)
            {
                // Any failure, including network errors or an invalid URL, is swallowed and the
                // embedded logo is returned instead. The caller cannot tell whether the download
                // succeeded.
                return _imgLogoBeltaroEmHexadecimal.Substring(2);
            }
        }
    }
}
