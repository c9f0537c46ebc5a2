namespace CalneRex.Excell
{
    partial class ExcellMethods
    {
    }
}
