// Stands in for LinqSpecs.Specification<T> (LinqSpecs library, not served here).
using System;
using System.Linq.Expressions;

namespace LinqSpecs
{
    /// <summary>
    /// A condition on T kept as an expression, so LINQ providers can translate it.
    /// </summary>
    public abstract class Specification<T>
    {
        public abstract Expression<Func<T, bool>> ToExpression();

        public bool IsSatisfiedBy(T entity) => ToExpression().Compile()(entity);

        public static Specification<T> operator &(Specification<T> spec1, Specification<T> spec2)
            => Combine(spec1, spec2, Expression.AndAlso);

        public static Specification<T> operator |(Specification<T> spec1, Specification<T> spec2)
            => Combine(spec1, spec2, Expression.OrElse);

        public static Specification<T> operator !(Specification<T> spec)
        {
            var expr = spec.ToExpression();
            return new AdHocSpecification<T>(Expression.Lambda<Func<T, bool>>(Expression.Not(expr.Body), expr.Parameters));
        }

        // Neither is ever true, so && and || always combine both sides through & and |.
        public static bool operator true(Specification<T> spec) => false;

        public static bool operator false(Specification<T> spec) => false;

        public static implicit operator Expression<Func<T, bool>>(Specification<T> spec) => spec.ToExpression();

        private static Specification<T> Combine(Specification<T> spec1, Specification<T> spec2,
            Func<Expression, Expression, BinaryExpression> merge)
        {
            var expr1 = spec1.ToExpression();
            var expr2 = spec2.ToExpression();
            var body2 = new ParameterRebinder(expr2.Parameters[0], expr1.Parameters[0]).Visit(expr2.Body);
            return new AdHocSpecification<T>(Expression.Lambda<Func<T, bool>>(merge(expr1.Body, body2), expr1.Parameters));
        }
    }
}
