/*
 * Declares a fluent builder that adds conditions over TEntity piece by piece. Each Expr overload
 * adds one comparison from a relational operator string. The left side is an entity property given
 * by name or lambda, and the right side is a model property, a literal value or an in/not-in list.
 * Each adding method returns the builder, so calls chain. BeginAndAlso, BeginOrElse and End
 * bracket groups, and the char overload inserts a compound operator. The remaining getters return
 * alias prefixes and a name-to-value dictionary of command parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelmevia.Common.Interface
{
    public interface IPartialPredicateBuilder<TEntity> where TEntity : class
    {
        /// <summary>
        /// Wrapping the name in Tuple&lt;String&gt; gives it its own type, so the overload taking
        /// Tuple&lt;string&gt; cannot be confused with one whose value type happens to be string.
        /// </summary>
        Tuple<String> MakePropertyName(String propertyName); 


        Tuple<String> MakePropertyName<TModel>(Expression<Func<TModel, Object>> propertySelector); 
    
        bool HasExpression { get; }


        /// <summary>
        /// isInList chooses between in-list and not-in-list matching against the given values.
        /// </summary>
        IPartialPredicateBuilder<TEntity> ExprWhenSourceDataModelInList<TValue>(String sourceDataModelPropertyName,
            bool isInList, IList<TValue> values); 

        
        /// <summary>
        /// This overload adds enableNullMatching; the one below has the same signature without it.
        /// </summary>
        IPartialPredicateBuilder<TEntity> Expr<TModel, TPropertyType>(string entityPropertyName,
            string relationalOperator, Expression<Func<TModel, TPropertyType>> dtoModelPropertyExpression, bool enableNullMatching)
            where TModel : class; 


        IPartialPredicateBuilder<TEntity> Expr<TModel, TPropertyType>(string entityPropertyName,
       string relationalOperator, Expression<Func<TModel, TPropertyType>> dtoModelPropertyExpression) where TModel : class; 


        IPartialPredicateBuilder<TEntity> Expr<TModel, TPropertyType>(Expression<Func<TEntity, TPropertyType>> property,
            string relationalOperator, Expression<Func<TModel, TPropertyType>> dtoModelPropertyExpression)
            where TModel : class;


        IPartialPredicateBuilder<TEntity> Expr<TModel, TPropertyType>(Expression<Func<TEntity, TPropertyType>> property,
            string relationalOperator, Tuple<string> userModelPropertyName);


        /// <summary>
        /// The dummy argument lets the compiler infer TModel from a value instead of an explicit
        /// type argument.
        /// </summary>
        IPartialPredicateBuilder<TEntity> Expr<TModel, TPropertyType>(Expression<Func<TEntity, TPropertyType>> property,
            string relationalOperator, TModel dummy, string modelPropertyName)
            where TModel : class; 


        /// <summary>
        /// TAnyEntity need not be TEntity, so a condition can name a property of another class.
        /// </summary>
        IPartialPredicateBuilder<TEntity> Expr<TAnyEntity, TPropertyType>(Expression<Func<TAnyEntity, TPropertyType>> property, 
            string relationalOperator, TPropertyType value)
            where TAnyEntity : class; 

        IPartialPredicateBuilder<TEntity> Expr<TPropertyType>(Expression<Func<TEntity, TPropertyType>> property,
            String relationalOperator, TPropertyType value);


        IPartialPredicateBuilder<TEntity> Expr<TPropertyType>(Expression<Func<TEntity, TPropertyType>> property,
            bool isInList, IList<TPropertyType> values)
            where TPropertyType : struct;

        /// <summary>
        /// The list holds the underlying struct type, so a Nullable&lt;T&gt; property can be
        /// matched against plain values.
        /// </summary>
        IPartialPredicateBuilder<TEntity> Expr<TPropertyType>(Expression<Func<TEntity, Nullable<TPropertyType>>> property,
            bool isInList, IList<TPropertyType> values)
            where TPropertyType : struct;


        String GetEntityAliasPrefix(); 


        String GetModelAliasPrefix();


        IDictionary<String, Object> GetCommandParameterValuesDictionary(); 


        IPartialPredicateBuilder<TEntity> BeginAndAlso(); 

        IPartialPredicateBuilder<TEntity> BeginOrElse();

        IPartialPredicateBuilder<TEntity> End();

        /// <summary>
        /// Takes a single operator character, such as one for and and one for or, in place of a
        /// property comparison.
        /// </summary>
        IPartialPredicateBuilder<TEntity> Expr(char compondStatementOperator); // partial predicate for And(), Or()
    } // end interface
} // end namespace
