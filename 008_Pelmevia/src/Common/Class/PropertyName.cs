using System;
using System.Linq;
using System.Linq.Expressions;

namespace Pelmevia.Common.Class {
  /// <summary/>
  public static class PropertyName {
    /// <summary>
    /// Eg:
    ///    var rr = ((CustomerList item)=>item.Comments).TryGetMemberName();
    ///    var cc = (() => new Customer().Comments).TryGetMemberName();
    ///    var qq = ReflectionHelperEx.TryGetMemberName((Expression)((CustomerList item)=>item.Comments));
    ///  + similarly...
    ///    var bb = PropertyName.For(() => context.UserDetails.Select<UserDetails, UserProfile[]>(o =>
    ///          o.UserProfiles.Select<UserProfile, UserProfileViewModel>(p => new UserProfileViewModel
    ///                                                                           {
    ///                                                                             UserProfileFirstName = p.UserProfileFirstName, 
    ///                                                                             UserProfileSurname = p.UserProfileSurname,
    ///                                                                             Id = p.Id
    ///                                                                           })));
    /// </summary>
    /// <returns> property name</returns>
    public static String GetPropertyNameForMemberExpressionLambda(this MemberExpression expression) 
    {
      // Returns null for null input; other failures throw.
      return expression != null ? PropertyName.GetMemberName(expression) : null;
    }

    /// <summary>
    /// Eg:
    ///    var rr = ((CustomerList item)=>item.Comments).TryGetMemberName();
    ///    var cc = (() => new Customer().Comments).TryGetMemberName();
    ///    var qq = ReflectionHelperEx.TryGetMemberName((Expression)((CustomerList item)=>item.Comments));
    ///  + similarly...
    ///    var bb = PropertyName.For(() => context.UserDetails.Select<UserDetails, UserProfile[]>(o =>
    ///          o.UserProfiles.Select<UserProfile, UserProfileViewModel>(p => new UserProfileViewModel
    ///                                                                           {
    ///                                                                             UserProfileFirstName = p.UserProfileFirstName, 
    ///                                                                             UserProfileSurname = p.UserProfileSurname,
    ///                                                                             Id = p.Id
    ///                                                                           })));
    /// </summary>
    /// <returns> property name</returns>
    public static String GetPropertyNameForMemberExpressionLambda<TEntity, TNavigatorProperty>(this Expression<Func<TEntity, TNavigatorProperty>> expression) 
    {
      // Returns null for null input; other failures throw.
      var x = expression != null ? expression.Body : null;
      return x != null ? PropertyName.GetMemberName(x) : null;
    }


    ///<summary>
    /// Eg:
    ///    var rr = ((CustomerList item)=>item.Comments).TryGetMemberName();
    ///    var cc = (() => new Customer().Comments).TryGetMemberName();
    ///    var qq = ReflectionHelperEx.TryGetMemberName((Expression)((CustomerList item)=>item.Comments));
    ///  + similarly...
    ///    var bb = PropertyName.For(() => context.UserDetails.Select<UserDetails, UserProfile[]>(o =>
    ///          o.UserProfiles.Select<UserProfile, UserProfileViewModel>(p => new UserProfileViewModel
    ///                                                                           {
    ///                                                                             UserProfileFirstName = p.UserProfileFirstName, 
    ///                                                                             UserProfileSurname = p.UserProfileSurname,
    ///                                                                             Id = p.Id
    ///                                                                           })));
    ///</summary>
    ///<returns/>
    public static String For(Expression<Func<object>> expression) 
    {
      var x = expression != null ? expression.Body : null;
      return x != null ? PropertyName.GetMemberName(x) : null;
    }//-	For()


    ///<summary>
    /// Eg:
    ///    var rr = ((CustomerList item)=>item.Comments).TryGetMemberName();
    ///    var cc = (() => new Customer().Comments).TryGetMemberName();
    ///    var qq = ReflectionHelperEx.TryGetMemberName((Expression)((CustomerList item)=>item.Comments));
    ///  + similarly...
    ///    var bb = PropertyName.For(() => context.UserDetails.Select<UserDetails, UserProfile[]>(o =>
    ///          o.UserProfiles.Select<UserProfile, UserProfileViewModel>(p => new UserProfileViewModel
    ///                                                                           {
    ///                                                                             UserProfileFirstName = p.UserProfileFirstName, 
    ///                                                                             UserProfileSurname = p.UserProfileSurname,
    ///                                                                             Id = p.Id
    ///                                                                           })));
    ///</summary>
    ///<returns/>
    public static String ForPropertyOfType<T>(Expression<Func<T, object>> expression) 
    {
      var x = expression != null ? expression.Body : null;
      return x != null ? PropertyName.GetMemberName(x) : null;
    }//-	ForPropertyOfType()


    /// <summary>
    /// 
    /// Eg:
    ///    var rr = ((CustomerList item)=>item.Comments).TryGetMemberName();
    ///    var cc = (() => new Customer().Comments).TryGetMemberName();
    ///    var qq = ReflectionHelperEx.TryGetMemberName((Expression)((CustomerList item)=>item.Comments));
    ///  + similarly...
    ///    var bb = PropertyName.For(() => context.UserDetails.Select<UserDetails, UserProfile[]>(o =>
    ///          o.UserProfiles.Select<UserProfile, UserProfileViewModel>(p => new UserProfileViewModel
    ///                                                                           {
    ///                                                                             UserProfileFirstName = p.UserProfileFirstName, 
    ///                                                                             UserProfileSurname = p.UserProfileSurname,
    ///                                                                             Id = p.Id
    ///                                                                           })));
    /// 
    /// </summary>
    public static String GetMemberName(Expression expression, Boolean shouldThrowExceptionIfFailed = true) 
    {
      // propertyId or property*
      String rr = null;
      // Loops to unwrap a lambda and any Convert nodes, for example the boxing a Func<object> adds
      // around a value-type member, until a member access is reached.
      while (rr == null) // eval avoid null; tco/lambda
      {
        var lambda = expression as LambdaExpression;
        if (lambda != null) {
          expression = lambda.Body;
        }

        var member = expression as MemberExpression;
        if (member != null)
        // propertyInfo or property container  (member instance)
        {
          // Chained member access produces a dotted path, so "x.Customer.Name" gives
          // "Customer.Name". The root parameter or constant is left out, and so is a captured
          // local variable (a field of the compiler's closure class), so "customer.Name" gives "Name".
          rr = member.Expression != null && member.Expression.NodeType == ExpressionType.MemberAccess
               && !(((MemberExpression)member.Expression).Expression is ConstantExpression
                    && ((MemberExpression)member.Expression).Member.DeclaringType.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false))
             ? GetMemberName(member.Expression, shouldThrowExceptionIfFailed) + "." + member.Member.Name
             : member.Member.Name
             ;
          break; // done
        }//fi

        // property callback
        var unaryExpression = expression as UnaryExpression;
        if (unaryExpression != null)
        {
          // Only Convert is unwrapped; any other unary node, such as a negation, is not accepted
          // as a member reference.
          if (unaryExpression.NodeType != ExpressionType.Convert)
          {
            if (shouldThrowExceptionIfFailed) {
              throw new ApplicationException(String.Format("Cannot interpret member from {0}", unaryExpression));
            } else {
              // With throwing turned off, failure returns null; nested calls for a dotted path
              // still throw, because they pass the same flag.
              rr = null; break;
            }
          }
          expression = unaryExpression.Operand;
        }// fi
        else
        {
          // Method calls, constants and other non-member bodies end up here.
          if (shouldThrowExceptionIfFailed) {
            throw new ApplicationException(String.Format("Could not determine member from {0}", expression));
          } else {
            rr = null; break;
          }
        }//-	esle
      }
      return rr;
    }//-	GetMemberName()
  }//- class PropertyName
}
