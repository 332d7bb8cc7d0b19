/*
 * Defines a two-member Action enum and an interface exposing a settable ConditionMeta list.
 */
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public enum Action
    {
        Down, Up
    }

    public interface IConditionMeta
    {
        List<ConditionMeta> Conditions { get; set; }
    }
}
