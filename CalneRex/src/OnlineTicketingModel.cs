/*
 * Plain data shapes for JSON handled with Newtonsoft.Json. The request bodies have snake_case
 * property names that serialize unchanged, and the response envelopes carry an error code, error
 * texts and a data payload. LoginResult and Data map keys through JsonProperty, while Root,
 * DataTicketCount and ResponsedList rely on their property names matching the keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class TicketResult
{
    public int Done { get; set; }

    public string Data { get; set; }

    public string Bearer { get; set; }
}

public class Login
{
    public string lock_serial { get; set; }
    public string activation_code { get; set; }
    public string mac { get; set; }
}

/// <summary>
/// Repeats Login's fields and adds salt without inheriting from it, so a field change must be made
/// in both classes. The same holds for VerifyClass and VerifyClassWithSalt.
/// </summary>
public class LoginWithSalt
{
    public string lock_serial { get; set; }
    public string activation_code { get; set; }
    public string mac { get; set; }
    public string salt { get; set; }
}

public class LoginResult
{
    [JsonProperty("error_code")]
    public long ErrorCode { get; set; }

    /// <summary>
    /// The JSON key is matched exactly as spelled in this attribute. If it differs from the
    /// incoming key, the property stays null.
    /// </summary>
    [JsonProperty("error_mesage")]
    public string ErrorMesage { get; set; }

    [JsonProperty("base64_error_mesage")]
    public string Base64ErrorMesage { get; set; }

    [JsonProperty("data")]
    public Data Data { get; set; }
}

public class Data
{
    [JsonProperty("token")]
    public string Token { get; set; }

    [JsonProperty("login_url")]
    public string LoginUrl { get; set; }

    [JsonProperty("tickets_link")]
    public string TicketsLink { get; set; }

    [JsonProperty("wait_for_response_tickets_link")]
    public string WaitForResponseTicketsLink { get; set; }

    [JsonProperty("responsed_tickets_link")]
    public string ResponsedTicketsLink { get; set; }
}

public class VerifyClass
{
    public string lock_serial { get; set; }
    public string token { get; set; }
}

public class VerifyClassWithSalt
{
    public string lock_serial { get; set; }
    public string token { get; set; }
    public string salt { get; set; }
}


public class DataTicketCount
{
    public int total_count { get; set; }
    public int closed_count { get; set; }
    public int responsed_count { get; set; }
    public int wait_for_response_count { get; set; }
    public List<ResponsedList> responsed_list { get; set; }
    public string tickets_link { get; set; }
    public string wait_for_response_tickets_link { get; set; }
    public string responsed_tickets_link { get; set; }
}

public class ResponsedList
{
    public int ID { get; set; }
    public string subject { get; set; }
    public int priority { get; set; }
    public string group { get; set; }
    public string sub_group { get; set; }
    public string software { get; set; }
    public string feature { get; set; }
    public string update_date { get; set; }
}

/// <summary>
/// Same envelope as LoginResult but keyed by property names, with error_code as int rather than
/// long and data typed as DataTicketCount.
/// </summary>
public class Root
{
    public int error_code { get; set; }
    public string error_mesage { get; set; }
    public string base64_error_mesage { get; set; }
    public DataTicketCount data { get; set; }
}
