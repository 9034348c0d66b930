/*
 * Carries one SQL parameter name, such as "@Id", for insert building.
 */
namespace Sigee.DataBase.DTO
{
    public class ParamDTO
    {
        public string NomeParametro { get; set; }
    }
}
