/*
 * Declares an empty class in the salary namespace, with no members.
 */
namespace CalneRex.Common.Salary
{
    class SalaryConstant
    {
    }
}
