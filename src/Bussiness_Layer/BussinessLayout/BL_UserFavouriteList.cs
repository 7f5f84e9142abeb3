/*
 * Binds BL_Base and IUserFavouriteList to UserFavouriteList and adds no members of its own.
 */
using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    public class BL_UserFavouriteList : BL_Base<UserFavouriteList>, IUserFavouriteList<UserFavouriteList>
    {
    }
}
