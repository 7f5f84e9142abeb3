/*
 * Binds BL_Base and IRole to Role and adds no members of its own.
 */
using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    public class BL_Role : BL_Base<Role>, IRole<Role>
    {
    }
}
