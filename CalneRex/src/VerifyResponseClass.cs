/*
 * Error envelope like Root, but data is typed object, so its shape is left to the caller.
 */
using Newtonsoft.Json;

public class VerifyResponseClass
{
    public int error_code { get; set; }

    public string error_mesage { get; set; }

    public string base64_error_mesage { get; set; }

    public object data { get; set; }
}
