/*
 * Binds BL_Base and IFavouriteListType to FavouriteListType and adds no members of its own.
 */
using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    public class BL_FavouriteListType : BL_Base<FavouriteListType>, IFavouriteListType<FavouriteListType>
    {
    }
}
