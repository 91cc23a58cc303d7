// Stand-in for the object services of Entity Framework (System.Data.Objects in System.Data.Entity),
// which the program runs against a SQL Server LocalDB database that can't be had here. It holds
// each entity set in memory, with only the members that Titan.Domain and its data layer call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.Data.Objects
{
    /// <summary>
    /// In-memory store of one context: queries see what was saved, AddObject stages an entity and
    /// SaveChanges writes it.
    /// </summary>
    public class ObjectContext
    {
        private readonly Dictionary<Type, List<object>> _saved = new Dictionary<Type, List<object>>();
        private readonly List<object> _added = new List<object>();
        private HashSet<object> _held = new HashSet<object>();

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            return new ObjectSet<TEntity>(this);
        }

        /// <summary>
        /// Writes the staged entities, then brings the sets in line with the navigation collections
        /// of the entities they hold: a new member joins its set, and an entity that a collection held
        /// at the last save and none holds now leaves its set. Returns how many entities it wrote.
        /// </summary>
        public int SaveChanges()
        {
            var written = _added.Count(Store);
            _added.Clear();

            var held = new HashSet<object>();
            var pending = new Queue<object>(_saved.Values.SelectMany(set => set));
            while (pending.Count > 0)
            {
                var entity = pending.Dequeue();
                foreach (var property in entity.GetType().GetProperties())
                {
                    if (!property.PropertyType.IsGenericType || property.PropertyType.GetGenericTypeDefinition() != typeof(ICollection<>))
                    {
                        continue;
                    }

                    foreach (var member in (IEnumerable)property.GetValue(entity) ?? new object[0])
                    {
                        held.Add(member);
                        if (Store(member))
                        {
                            written++;
                            pending.Enqueue(member);
                        }
                    }
                }
            }

            foreach (var entity in _held.Except(held))
            {
                _saved[entity.GetType()].Remove(entity);
                written++;
            }
            _held = held;

            return written;
        }

        internal void Stage(object entity)
        {
            _added.Add(entity);
        }

        internal IQueryable<TEntity> Saved<TEntity>()
        {
            List<object> set;
            return (_saved.TryGetValue(typeof(TEntity), out set) ? set.Cast<TEntity>().ToList() : new List<TEntity>()).AsQueryable();
        }

        private bool Store(object entity)
        {
            List<object> set;
            if (!_saved.TryGetValue(entity.GetType(), out set))
            {
                _saved[entity.GetType()] = set = new List<object>();
            }

            if (set.Contains(entity))
            {
                return false;
            }

            set.Add(entity);
            return true;
        }
    }

    internal interface IObjectSet
    {
        Expression Saved();
    }

    /// <summary>
    /// A query over the context's sets; LINQ operators applied to it return another ObjectQuery.
    /// </summary>
    public class ObjectQuery<T> : IOrderedQueryable<T>, IQueryProvider
    {
        internal ObjectQuery(ObjectContext context, Expression expression)
        {
            Context = context;
            Expression = expression ?? Expression.Constant(this);
        }

        internal ObjectContext Context { get; private set; }

        public Expression Expression { get; private set; }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public IQueryProvider Provider
        {
            get { return this; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        IQueryable<TElement> IQueryProvider.CreateQuery<TElement>(Expression expression)
        {
            return new ObjectQuery<TElement>(Context, expression);
        }

        IQueryable IQueryProvider.CreateQuery(Expression expression)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Runs a query over the sets as they are saved now.
        /// </summary>
        TResult IQueryProvider.Execute<TResult>(Expression expression)
        {
            var query = new SavedSets().Visit(expression);
            return Expression.Lambda<Func<TResult>>(query).Compile()();
        }

        object IQueryProvider.Execute(Expression expression)
        {
            throw new NotSupportedException();
        }

        private class SavedSets : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                var set = node.Value as IObjectSet;
                return set == null ? node : set.Saved();
            }
        }
    }

    /// <summary>
    /// One entity set of a context.
    /// </summary>
    public class ObjectSet<TEntity> : ObjectQuery<TEntity>, IObjectSet where TEntity : class
    {
        internal ObjectSet(ObjectContext context) : base(context, null)
        {
        }

        public void AddObject(TEntity entity)
        {
            Context.Stage(entity);
        }

        Expression IObjectSet.Saved()
        {
            return Expression.Constant(Context.Saved<TEntity>());
        }
    }
}
