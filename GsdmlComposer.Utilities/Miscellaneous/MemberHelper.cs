using System;
using System.Linq.Expressions;

namespace GsdmlComposer.Utilities.Miscellaneous
{
    public static class MemberHelper
    {
        /// <summary>The name of the member the expression reads, e.g. "Name" for <c>() => x.Name</c>.</summary>
        public static string Name<T>(Expression<Func<T>> expression)
        {
            Expression body = expression.Body;
            while (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression does not name a member: " + expression, nameof(expression));
            return member.Member.Name;
        }
    }
}
