/*
 * Base for domain models that wrap one entity row (Data), the row it belongs to (Parent) and the
 * entity context (DbContext), with subclasses supplying the lookup, change and validation members.
 * The constructor starts all three empty, so subclass constructors must set them.
 */
using System.Data.Objects;
using Titan.Dal.Models;
using Titan.Domain.Interfaces;
using Titan.Domain.Validation.DistributionStatus;

namespace Titan.Domain.Models
{
   public abstract class BaseModel<TParent,T> : IDomainModel<TParent,T>
        where T:new()
    {
       public abstract T GetById(int id);
       public abstract ObjectQuery<T> GetAll();
       public abstract int Add(T data);
       public abstract void Save();
       public abstract void Delete(T data);
       public abstract void Reorder();
       public abstract DistributionStatus IsValid();

        protected BaseModel()
        {
            Data = default(T);
            DbContext = null;
            Parent = default(TParent);
        }

       public T Data { get; set; }
       public TParent Parent { get; set; }
       public TITANEntities DbContext { get; set; }

    }
}
