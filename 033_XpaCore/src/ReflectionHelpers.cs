using System;
using System.Linq.Expressions;
using System.Reflection;

namespace XpaCore
{
    /// <summary>
    /// Turns a property-selecting lambda (row => row.SOME_FIELD) into the property's name, which is
    /// also the field's UIID, or into a setter for that property.
    /// </summary>
    public static class ReflectionHelpers
    {
        /// <summary>
        /// The name of the member the lambda selects. A conversion around the member (as for
        /// enum or boxed values) is looked through; any other body is refused.
        /// </summary>
        public static string GetPropertyName(this LambdaExpression expression)
        {
            return GetMember(expression).Member.Name;
        }

        /// <summary>
        /// A setter for the property (or field) the getter selects: (instance, value) assigns the
        /// value to that member of the instance.
        /// </summary>
        public static Expression<Action<T, TProperty>> MakeSetter<T, TProperty>(this Expression<Func<T, TProperty>> getter)
        {
            MemberExpression member = GetMember(getter);
            ParameterExpression instance = getter.Parameters[0];
            ParameterExpression value = Expression.Parameter(typeof(TProperty), "value");

            Expression assigned = value;
            Type memberType = member.Member is PropertyInfo property ? property.PropertyType : ((FieldInfo)member.Member).FieldType;
            if (memberType != typeof(TProperty))
            {
                assigned = Expression.Convert(value, memberType);
            }

            return Expression.Lambda<Action<T, TProperty>>(Expression.Assign(member, assigned), instance, value);
        }

        private static MemberExpression GetMember(LambdaExpression expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            {
                body = unary.Operand;
            }

            if (body is MemberExpression member)
            {
                return member;
            }

            throw new ArgumentException("The expression must select a property or field: " + expression, nameof(expression));
        }
    }
}
