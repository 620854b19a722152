/*
 * Declares a report with no members, so all its behavior comes from Report; only the attribute
 * below adds data.
 */
namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    using System.ComponentModel.Composition;
    using Core.Reports;
    using Domain.Contracts;
    using Domain.Enums;
    using Domain.Models;
    using Specifications;

    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public class Сведения_для_регистра_избирателей : Report
    {
    }
}
