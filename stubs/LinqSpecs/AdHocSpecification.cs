// Stands in for LinqSpecs.AdHocSpecification<T> (LinqSpecs library, not served here).
using System;
using System.Linq.Expressions;

namespace LinqSpecs
{
    /// <summary>
    /// A specification given directly by its expression.
    /// </summary>
    public class AdHocSpecification<T> : Specification<T>
    {
        private readonly Expression<Func<T, bool>> _expression;

        public AdHocSpecification(Expression<Func<T, bool>> expression)
        {
            _expression = expression ?? throw new ArgumentNullException(nameof(expression));
        }

        public override Expression<Func<T, bool>> ToExpression() => _expression;
    }
}
