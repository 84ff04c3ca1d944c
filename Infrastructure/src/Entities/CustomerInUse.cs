/*
 * Logs one usage entry with customer, computer, user, machine, namespace, IP, module and version
 * as optional strings. The date is kept in a DateTime and a separate TimeSpan, and these
 * properties never combine the two.
 */
using System;

namespace Infrastructure.Entities;

public partial class CustomerInUse
{
    public int Id { get; set; }

    public string? CustomerId { get; set; }

    public string? CustomerComputerName { get; set; }

    public string? CustomerUserNamePc { get; set; }

    public DateTime CustomerDate { get; set; }

    public TimeSpan CustomerTime { get; set; }

    public string? CustomerIdMachine { get; set; }

    public string? CustomerNameSpace { get; set; }

    public string? CustomerComputerIp { get; set; }

    public string? CustomerModuleInUse { get; set; }

    public string? CustomerVersionInUse { get; set; }
}
