/*
 * Expression visitor that swaps each mapped parameter for its replacement throughout a tree;
 * Compose uses it to move a second lambda's body onto the first lambda's parameters.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace JALVIREN.Framework.Common.Expressions {
    public class ParameterRebinder : ExpressionVisitor {
        private readonly Dictionary<ParameterExpression, ParameterExpression> map;

        public ParameterRebinder(Dictionary<ParameterExpression, ParameterExpression> map) {
            this.map = map ?? new Dictionary<ParameterExpression, ParameterExpression>();
        }

        public static Expression ReplaceParameters(Dictionary<ParameterExpression, ParameterExpression> map, Expression exp) {
            return new ParameterRebinder(map).Visit(exp);
        }

        /// <summary>
        /// Parameters missing from the map are left unchanged, which covers every parameter when
        /// the map was passed as null.
        /// </summary>
        protected override Expression VisitParameter(ParameterExpression p) {
            ParameterExpression replacement;
            if (map.TryGetValue(p, out replacement))
                p = replacement;

            return base.VisitParameter(p);
        }
    }
}
