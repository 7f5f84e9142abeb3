using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    internal class BL_UserFavouriteListDetail : IUserFavouriteListDetail<UserFavouriteListDetail>
    {
    }
}
