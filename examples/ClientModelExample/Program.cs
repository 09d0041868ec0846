/*
 * Builds a two-line sale with one cash payment and maps it to the web API's bill with ToApiModel,
 * then prints the bill and its lines. It then maps the bill, its first line and the payment back
 * to local models and prints those too.
 */
using System;
using MellaFen.Client.Model;

namespace ClientModelExample
{
    /// <summary>
    /// Maps a sale of two lines, one weighed and one with a salesman on commission, and its
    /// payment to the web API's Bill, as the till does when it uploads a sale, and back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var sale = new PosSaleViewModel();
            sale.Bill.BillNo = "0001-20240101-0001";
            sale.Bill.OperDate = "2024-01-01 10:00:00";
            // Weighed line: 0.5 at 30 gives SaleMoney 15, and WeightQty carries the same 0.5.
            sale.ListSaleFlow.Add(new SaleFlow { RowNo = 1, ItemId = 11, ItemCode = "2001", ItemName = "Pork", MeasureFlag = "Z", SalePrice = 30m, SaleQty = 0.5m, WeightQty = 0.5m, SaleMoney = 15m });
            sale.ListSaleFlow.Add(new SaleFlow { RowNo = 2, ItemId = 12, ItemCode = "6901", ItemName = "Tea", SalePrice = 3.5m, SaleQty = 4, SaleMoney = 14m, SalesmanId = 7, DeductType = "M", DeductValue = 0.5m });
            sale.ListPayFlow.Add(new PayFlow { RowNo = 1, PaymentCode = "RMB", PaymentName = "Cash", PayAmt = 29m });

            var bill = sale.ToApiModel("POS01");
            Console.WriteLine("Bill {0} on {1}: {2}", bill.BillNo, bill.ClientCode, bill.SaleMoney);
            foreach (var line in bill.SaleFlows)
            {
                Console.WriteLine("  {0} {1} x {2} = {3}, weight {4}, commission {5}", line.RowNo, line.ItemName, line.Qty, line.Amount, line.WeightQty, line.SalesmanAmt);
            }
            Console.WriteLine("  paid {0} {1}", bill.PayFlows[0].PaymentName, bill.PayFlows[0].PayAmt);

            var back = bill.ToLocalModel();
            // Mapping a line back needs the bill number and a data type (Sale here); mapping the
            // payment back needs only the bill number.
            var firstLine = bill.SaleFlows[0].ToLocalModel(back.BillNo, PosSaleDataType.Sale);
            var payment = bill.PayFlows[0].ToLocalModel(back.BillNo);
            Console.WriteLine("Back: bill {0}, {1}; line {2} {3} = {4}; paid {5} {6}", back.BillNo, back.SaleMoney, firstLine.ItemName, firstLine.SaleQty, firstLine.Amount, payment.PaymentName, payment.PayAmt);
        }
    }
}
