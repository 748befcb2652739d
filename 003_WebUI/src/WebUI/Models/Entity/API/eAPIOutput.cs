/*
 * Holds an API response envelope: numeric status and type codes, a message and an untyped data
 * payload. Values are set through the four-argument constructor or through the properties.
 */
namespace WebUI.Models.Entity.API
{
    public class eAPIOutput
    {
        public eAPIOutput() { }

        public eAPIOutput(ulong status, ulong type, string message, object data)
        {
            this.Status = status;
            this.Type = type;
            this.Message = message;
            this.Data = data;
        }

        public ulong Status { get; set; }

        public ulong Type { get; set; }

        public string Message { get; set; }

        public object Data { get; set; }
    }
}
