/*
 * Contract of add, load, delete and update for class T, with string results.
 */
using System.Collections.Generic;

namespace Bussiness_Layer.Interface
{
   public interface IStaff<T> where T : class
    {
        string Add(T data);
        IEnumerable<T> LoadData();
        string Delete(T data);
        T Update(T data);
    }
}
