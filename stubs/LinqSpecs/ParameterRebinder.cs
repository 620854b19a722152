// Part of the LinqSpecs stand-in: puts one lambda parameter in place of another, so combined
// expressions share a parameter instead of using Expression.Invoke, which EF cannot translate.
using System.Linq.Expressions;

namespace LinqSpecs
{
    internal class ParameterRebinder : ExpressionVisitor
    {
        private readonly ParameterExpression _from;
        private readonly ParameterExpression _to;

        public ParameterRebinder(ParameterExpression from, ParameterExpression to)
        {
            _from = from;
            _to = to;
        }

        protected override Expression VisitParameter(ParameterExpression node) => node == _from ? _to : base.VisitParameter(node);
    }
}
