using System;
using System.Linq;
using System.Linq.Expressions;

namespace GalviZa
{
    /// <summary>
    /// Builds LINQ expression trees from smaller predicates so that filters can be combined at run
    /// time and still be translated by a query provider. Start an OR chain from False and an AND
    /// chain from True.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        public static Expression<Func<T, bool>> Or<T>(
          this Expression<Func<T, bool>> expr1,
          Expression<Func<T, bool>> expr2)
        {
            // Applies expr2 to expr1's parameter so that both bodies share one parameter. Without
            // this, the combined lambda would refer to a parameter it does not declare.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (
                      Expression.OrElse(expr1.Body, invokedExpr),
                      expr1.Parameters
                  );
        }

        /// <summary>
        /// Same shape as Or, but joins with AndAlso, so expr2 is evaluated only when expr1 holds.
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(
          this Expression<Func<T, bool>> expr1,
          Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (
                      Expression.AndAlso(expr1.Body, invokedExpr),
                      expr1.Parameters
                  );
        }

    }
}
