using Socket.DataPackRecive;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tools
{
    /// <summary>
    /// The results of the checked plans, in the order they came, one a plan name; every change
    /// raises PlanDataChange.
    /// </summary>
    public class PlanData
    {
        private readonly List<PlanResult> plans = new List<PlanResult>();

        public event Action<PlanData> PlanDataChange;

        /// <summary>Adds a plan, in place of one of the same name.</summary>
        public void Add(PlanResult plan)
        {
            var index = plans.FindIndex(p => p.planname == plan.planname);
            if (index >= 0)
                plans[index] = plan;
            else
                plans.Add(plan);
            PlanDataChange?.Invoke(this);
        }

        public void Remove(string planName)
        {
            plans.RemoveAll(p => p.planname == planName);
            PlanDataChange?.Invoke(this);
        }

        public void SetAllPlan(List<PlanResult> list)
        {
            plans.Clear();
            plans.AddRange(list);
            PlanDataChange?.Invoke(this);
        }

        public void Dis()
        {
            plans.Clear();
            PlanDataChange?.Invoke(this);
        }

        /// <summary>The plans' texts one after another; "" when there are none.</summary>
        public string ToStringToView()
        {
            return string.Join("\r\n", plans.Select(p => p.plan));
        }
    }
}
