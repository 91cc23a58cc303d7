/*
 * Declares a contract for domain models that hold a current item and its parent, give stored-item
 * access, and report validity as a DistributionStatus.
 */
using System.Data.Objects;
using Titan.Domain.Validation.DistributionStatus;

namespace Titan.Domain.Interfaces
{
    public interface IDomainModel<TParent,T>
    {
        T Data { get; set; }
        TParent Parent { get; set; }
        T GetById(int id);
        ObjectQuery<T> GetAll();
        int Add(T data);
        void Save();
        void Delete(T data);
        void Reorder();
        DistributionStatus IsValid();

    }
}
