/*
 * Holds two integer configuration codes that a helper fills in.
 */
namespace Sigee.DTO
{
    public class ConfiguracaoDTO
    {
        public int TipoBanco { get; set; }
        public int TipoConexao { get; set; }
    }
}
