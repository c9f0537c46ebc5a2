/// <summary>
/// Kind of a message. FormMessageHelper (namespace Helpers, no project usings) colours the
/// loader's message box by it, and the forms of CalneRex.UI pass it to
/// CommonUtile.ShowMessageBox, so it lives in the global namespace where both see it.
/// As a message box icon the value is the MessageBoxForm picture code: Warning 1, Error 2,
/// Information 3, Question 4; Critical, Attention and Modern are the same pictures under the
/// names those forms use. The other members only colour FormMessageHelper's text.
/// </summary>
public enum MessageType
{
    None = 0,
    Warning = 1,
    Error = 2,
    Information = 3,
    Question = 4,
    Fatal = 5,
    Success = 6,
    Notice = 7,
    News = 8,
    Item = 9,
    Info = 10,
    Details = 11,
    AffectionLogic = 12,
    Critical = Error,
    Attention = Warning,
    Modern = Information
}
