/*
 * Maps a base-typed state that carries only a Progress string to the concrete state class with
 * that default Progress. It uses a constructor table built once by reflection.
 */
using Infrastructure.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace TALTARIA.Models.State
{
    public class StateHelper
    {
        private StateHelper()
        {
        }

        /// <summary>
        /// Runs once per AppDomain. It registers every exported, non-interface IState in this
        /// namespace or below it under the key "BaseTypeName_Progress".
        /// </summary>
        static StateHelper()
        {
            constructorInfos = new Dictionary<string, ConstructorInfo>();
            var type = typeof(StateHelper);
            var interfaceType = typeof(IState);
            foreach (var any in type.Assembly.GetExportedTypes())
            {
                // Types in sub-namespaces such as State.Business are registered too.
                if ((any.Namespace + ".").StartsWith(type.Namespace + ".") && interfaceType.IsAssignableFrom(any) && !any.IsInterface)
                {
                    ConstructorInfo constructorInfo = any.GetConstructor(Type.EmptyTypes);
                    IState state = constructorInfo.Invoke(null) as IState;
                    // Base types leave Progress null and are skipped; two subclasses of one base
                    // with the same default would make Add throw during type initialization.
                    if (!string.IsNullOrEmpty(state.Progress))
                    {
                        constructorInfos.Add(any.BaseType.Name + "_" + state.Progress, constructorInfo);
                    }
                }
            }
        }
        private static Dictionary<string, ConstructorInfo> constructorInfos;

        public static IState ParseState(IState baseState)
        {
            // Pass a base-type instance. An ApplyState with Progress "待审批" gives the key
            // "ApplyState_待审批" and yields ApplyApproveState. A key that is not in the table throws
            // KeyNotFoundException.
            string key = baseState.GetType().Name + "_" + baseState.Progress;
            ConstructorInfo constructorInfo = constructorInfos[key];
            // Returns a new object; the context of baseState is not carried over to it.
            return constructorInfo.Invoke(null) as IState;
        }

    }
}
