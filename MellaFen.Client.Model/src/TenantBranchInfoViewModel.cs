/*
 * Pairs a tenant ID with a branch ID as a plain data carrier.
 */
using System;

namespace MellaFen.Client.Model
{
    public class TenantBranchInfoViewModel
    {
        public Int64 TenantId { get; set; }
        public Int64 BranchId { get; set; }
    }
}
