/*
 * Merges boolean lambda expressions into new lambdas, so composed criteria remain expression
 * trees. And and Or both go through Compose, while Not only wraps the body.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace JALVIREN.Framework.Common.Expressions {
    public static class ExpressionExtension {
        /// <summary>
        /// Compose two expression with a custom merge function to join them
        /// </summary>
        public static Expression<T> Compose<T>(this Expression<T> first, Expression<T> second, Func<Expression, Expression, Expression> merge) {
            // Pairs parameters by position, keyed by the second lambda's parameter; for x => x.A >
            // 1 and y => y.B < 5 the map is y to x, which gives x => (x.A > 1) And (x.B < 5).
            var map = first.Parameters
                .Select((f, i) => new { f, s = second.Parameters[i] })
                .ToDictionary(p => p.s, p => p.f);

            // Parameters are matched by reference and not by name, so without this step the merged
            // body would still use y, which the new lambda does not declare.
            var secondBody = ParameterRebinder.ReplaceParameters(map, second.Body);

            return Expression.Lambda<T>(merge(first.Body, secondBody), first.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second) {
            return first.Compose(second, Expression.And);
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second) {
            return first.Compose(second, Expression.Or);
        }
        
        public static Expression<Func<T, bool>> Not<T>(this Expression<Func<T, bool>> expression) {
            var negated = Expression.Not(expression.Body);
            return Expression.Lambda<Func<T, bool>>(negated, expression.Parameters);
        }
    }
}
