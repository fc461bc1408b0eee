/*
 * Resolves a type name by trying the firstpass assembly, then the main one, and logs an error and
 * returns null if neither has it.
 */
using System;
using System.Reflection;
using UnityEngine;

public class SysUtil
{
    public static  Type GetTypeByName(String str)
    {
        Type type = Type.GetType(str + ",Assembly-CSharp-firstpass") ;
        if(type == null)
        {
            type = Type.GetType(str + ",Assembly-CSharp");
            if(type == null)
            {
                Debug.LogError("not find!!! ");
                return null;
            }
        }

        return type;
    }
}
