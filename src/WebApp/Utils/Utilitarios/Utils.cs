/*
 * Maps a bool to 1 or 0 and copies the integer tipoBanco and tipoConexao app settings into a
 * configuration DTO.
 */
namespace Sigee.Utilitarios
{
    using System;
    using System.Configuration;
    using System.Web;
    using Sigee.DTO;

    public class Utils
    {
        public int ConverterBoolParaInt(bool valor)
        {
            if (valor)
                return 1;

            return 0;
        }

        public void PopularDadosConfiguracao(ConfiguracaoDTO configuracaoDTO)
        {
            // A missing setting throws on ToString; a non-numeric one throws in Convert.ToInt32.
            configuracaoDTO.TipoBanco = Convert.ToInt32(ConfigurationManager.AppSettings["tipoBanco"].ToString());
            configuracaoDTO.TipoConexao = Convert.ToInt32(ConfigurationManager.AppSettings["tipoConexao"].ToString());
        }
    }
}
