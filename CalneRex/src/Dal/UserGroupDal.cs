/*
 * Declares a data-access class for user groups that has no members.
 */
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    class UserGroupDal
    {
       
    }
}
