/*
 * Binds BL_Base and IAuthor to Author and adds no members of its own.
 */
using Bussiness_Layer.DomainModel;
using Bussiness_Layer.Interface;

namespace Bussiness_Layer.BussinessLayout
{
    public class BL_Author : BL_Base<Author>, IAuthor<Author>
    {
    }
}
