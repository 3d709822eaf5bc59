using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Infrastructure.Encryption;
using Infrastructure.Querying;
using TALTARIA.Common.Context;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.ServiceProxy.SystemManage;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The real proxies against the server stand-in, with its seed data (administrator "admin",
    /// password "admin").
    /// </summary>
    public class ServerStubTests : ClientTestBase
    {
        /// <summary>
        /// A port whose next one is free too (net.tcp listens there).
        /// </summary>
        internal static int FreePort()
        {
            // Retries until it finds a pair of ports; for example, if the system gives 50123, then
            // 50124 must also be free.
            while (true)
            {
                // Port 0 lets the system choose any free loopback port.
                TcpListener first = new TcpListener(IPAddress.Loopback, 0);
                first.Start();
                int port = ((IPEndPoint)first.LocalEndpoint).Port;
                TcpListener next = new TcpListener(IPAddress.Loopback, port + 1);
                try
                {
                    // If port+1 is taken, Start throws a SocketException, which is swallowed, and
                    // the loop tries again.
                    next.Start();
                    next.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
                finally
                {
                    first.Stop();
                }
            }
        }

        [Fact]
        public void CreatedEmployees_AreFoundPagedAndGot()
        {
            EmployeeServiceProxy proxy = new EmployeeServiceProxy();
            proxy.CreateEmployee(new EmployeeInfo { Names = "zhang", NodeID = 2 });
            proxy.CreateEmployee(new EmployeeInfo { Names = "li", NodeID = 2 });
            proxy.CreateEmployee(new EmployeeInfo { Names = "wang", NodeID = 3 });

            // Two of the employees are at node 2. PageIndex counts from 1, so page 2 of size 1 is
            // the second match, "li", while TotalRows still counts both matches.
            DataResponse<EmployeeInfo> page2 = proxy.FindEmployee(new EmployeeFindRequest { NodeID = 2, PageIndex = 2, PageSize = 1 });
            Assert.Equal(2, page2.TotalRows);
            EmployeeInfo li = page2.DataSource.Single();
            Assert.Equal("li", li.Names);

            // Besides the employee, the pack carries the node and role lists from the seed data.
            EmployeePackInfo pack = proxy.GetEmployeePackInfo(li.ID);
            Assert.Equal("li", pack.EmployeeInfo.Names);
            Assert.Equal("总部", pack.NodeInfos.Single().Names);
            Assert.Contains(pack.RoleInfos, r => r.Names == "系统管理员");
        }

        [Fact]
        public void DeletedEmployee_IsNoLongerFound()
        {
            EmployeeServiceProxy proxy = new EmployeeServiceProxy();
            proxy.CreateEmployee(new EmployeeInfo { Names = "zhao" });
            int id = proxy.FindEmployee(new EmployeeFindRequest { Names = "zhao" }).DataSource.Single().ID;

            proxy.DeleteEmployee(id);

            // After the delete the finder counts no match.
            Assert.Equal(0, proxy.FindEmployee(new EmployeeFindRequest { Names = "zhao" }).TotalRows);
        }

        [Fact]
        public void FindRequest_AppliesQueryConditionsByTypeThenOrderThenPaging()
        {
            EmployeeServiceProxy proxy = new EmployeeServiceProxy();
            // This creates q1 to q5: AccessLevel i, only q2 disabled, and DimissionDate on the
            // first of month i.
            for (int i = 1; i <= 5; i++)
                proxy.CreateEmployee(new EmployeeInfo { Names = "q" + i, AccessLevel = i, IsDisable = i == 2, DimissionDate = new DateTime(2020, i, 1) });

            // "%" with "Q" matches all five lowercase names. IsDisable false removes q2, notin "3"
            // removes q3, and a date before May 1 removes q5. That leaves q1 and q4, ordered q4
            // then q1 by AccessLevel descending, so page 2 of size 1 is q1.
            DataResponse<EmployeeInfo> page = proxy.FindEmployee(new EmployeeFindRequest
            {
                PageIndex = 2,
                PageSize = 1,
                QueryConditions = new List<QueryCondition>
                {
                    new QueryCondition { PropertyName = "Names", PropertyType = "System.String", Operation = "%", Value = "Q" },
                    new QueryCondition { PropertyName = "IsDisable", PropertyType = "System.Boolean", Operation = "=", Value = false },
                    new QueryCondition { PropertyName = "AccessLevel", PropertyType = "System.Int32", Operation = "notin", Value = "3" },
                    new QueryCondition { PropertyName = "DimissionDate", PropertyType = "System.DateTime", Operation = "<", Value = new DateTime(2020, 5, 1) },
                },
                OrderConditions = new List<OrderByClause> { new OrderByClause { PropertyName = "AccessLevel", Desc = true } },
            });

            Assert.Equal(2, page.TotalRows);
            Assert.Equal("q1", page.DataSource.Single().Names);
        }

        [Fact]
        public void RolePermissions_SavedAreReadBackAndCloned()
        {
            RolePermissionServiceProxy proxy = new RolePermissionServiceProxy();
            // Role 0 gives every module operation with none selected. The seed has exactly one
            // role other than 1, or Single throws.
            RolePermissionPackInfo all = proxy.GetRolePermissionPackInfo(0);
            Assert.Empty(all.SelectedModuleOperationIDs);
            RoleInfo role = all.RoleInfos.Single(r => r.ID != 1);

            proxy.UpdateRolePermission(new RolePermissionPackInfo { RoleInfo = role, SelectedModuleOperationIDs = new List<int> { 3, 5 } });
            RolePermissionPackInfo saved = proxy.GetRolePermissionPackInfo(role.ID);
            Assert.Equal(new[] { 3, 5 }, saved.SelectedModuleOperationIDs);
            // The operation list stays the same whichever role is asked for; only the selection
            // changes.
            Assert.Equal(all.ModuleOperationInfos.Count(), saved.ModuleOperationInfos.Count());

            // Cloning copies role 1's selection onto each listed role.
            proxy.CloneRolePermission(1, new List<int> { role.ID });
            Assert.Equal(proxy.GetRolePermissionPackInfo(1).SelectedModuleOperationIDs, proxy.GetRolePermissionPackInfo(role.ID).SelectedModuleOperationIDs);
        }

        [Fact]
        public void NamesBesideAnID_AreReadFromItsRecord_ACreatedEmployeesNodeAndRole_ANodesFather()
        {
            // The stored password is the Simple encryption of "pw", while ValidateEmployeeNew is
            // given the plain text.
            string password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt("pw");
            new EmployeeServiceProxy().CreateEmployee(new EmployeeInfo { Names = "zhou", Password = password, NodeID = 1, RoleID = 2 });
            EmployeeInfo zhou = new EmployeeServiceProxy().ValidateEmployeeNew("zhou", "pw", "pc", "");
            // Node 1 supplies both the node name and the node type, and role 2 supplies the role's
            // display name.
            Assert.Equal(new[] { "总部", "总部", "操作员" }, new[] { zhou.NodeNames, zhou.NodeType, zhou.RoleDisplayName });

            NodeServiceProxy nodes = new NodeServiceProxy();
            nodes.CreateNode(new NodeInfo { Names = "深圳店", fatherID = 1 });
            // The new node's father name is read from node 1's record.
            Assert.Equal("总部", nodes.FindNode(new NodeFindRequest { FatherId = 1 }).DataSource.Single().fatherNames);
        }

        [Fact]
        public void QueryTemplates_AreDownloadedUnderTheBillNameTheyWereUploadedUnder()
        {
            GroupsServiceProxy proxy = new GroupsServiceProxy();
            proxy.UploadQueryTemp("KBBTestBill", new SearchTempItem { Names = "今日", searchCondition = new List<QueryCondition>
                { new QueryCondition { PropertyName = "GNumber", PropertyType = "System.String", Operation = "=", Value = "G1" } } });
            // A template under another bill name must not appear when KBBTestBill is downloaded.
            proxy.UploadQueryTemp("Accept", new SearchTempItem { Names = "本周" });

            SearchTempItem kept = proxy.DownloadQueryTemp("KBBTestBill").Single();
            // The template comes back with its name and its one condition.
            Assert.Equal(new[] { "今日", "GNumber" }, new[] { kept.Names, kept.searchCondition.Single().PropertyName });
        }

        [Fact]
        public void OrdersLists_HoldOnlyThatOrdersMaterialsSparesAndBrandsDetectStates()
        {
            AcceptServiceProxy accepts = new AcceptServiceProxy();
            // Two orders at node 1 with different brands; the material and the out-stock below are
            // tied only to order a.
            AcceptInfo a = accepts.Create(new AcceptInfo { NodeID = 1, ProductBrand = "P-苹果" }).AcceptInfo, b = accepts.Create(new AcceptInfo { NodeID = 1, ProductBrand = "诺基亚" }).AcceptInfo;
            new MaterialServiceProxy().SendOut(new[] { new MaterialInfo { AcceptSerialNo = a.SerialNo, ProductNames = "屏幕" } });
            new OutStockServiceProxy().CreateOutStock(new OutStockPackInfo
            {
                OutStockInfo = new OutStockInfo { NodeID = 1, AcceptSerialNo = a.SerialNo },
                OutStockDtlInfoList = new[] { new OutStockDtlInfo { ProductNames = "备机" } }
            });

            Assert.Equal("屏幕", new AcceptQueryServiceProxy().GetAcceptPackInfo(a.ID, 1).MaterialInfos.Single().ProductNames);
            // Order b has no materials, since lists are filtered by order.
            Assert.Empty(new AcceptQueryServiceProxy().GetAcceptPackInfo(b.ID, 1).MaterialInfos);
            // The detect states are those of the order's brand.
            Assert.Equal(new[] { "诺基亚" }, new AcceptQueryServiceProxy().GetAcceptPackInfo(b.ID, 1).DetectStateInfos.Select(d => d.BrandNames).Distinct());
            // The same split seen through getMaterialInfosByAcceptID: one material for a, none for
            // b.
            Assert.Equal(new[] { 1, 0 }, new[] { a.ID, b.ID }.Select(id => new MaterialServiceProxy().getMaterialInfosByAcceptID(id).Count));
            Assert.Equal("备机", new OutStockServiceProxy().GetOutStockDtlInfoByAcceptSerialNo(a.SerialNo, 1).Single().ProductNames);
            // The out-stock details likewise belong only to a.
            Assert.Empty(new OutStockServiceProxy().GetOutStockDtlInfoByAcceptSerialNo(b.SerialNo, 1));
        }

        [Fact]
        public void ADocumentSentAgainWithoutItsNumber_KeepsTheNumberItWasGiven()
        {
            AcceptInfo order = new AcceptServiceProxy().Create(new AcceptInfo { NodeID = 1 }).AcceptInfo;
            OutStockServiceProxy proxy = new OutStockServiceProxy();
            OutStockPackInfo pack = new OutStockPackInfo { OutStockInfo = new OutStockInfo { NodeID = 1, AcceptSerialNo = order.SerialNo } };
            // The out-stock is created and approved without a SerialNo of its own in the pack.
            pack.OutStockInfo.ID = proxy.CreateOutStock(pack);
            proxy.ApproveOutStock(pack);

            // Read back by the order's serial number, the out-stock keeps a non-empty number that
            // is not the order's number.
            string number = proxy.GetOutStockPackInfo(0, 1, order.SerialNo).OutStockInfo.SerialNo;
            Assert.False(string.IsNullOrEmpty(number));
            Assert.NotEqual(order.SerialNo, number);
        }

        [Fact]
        public void Login_ChecksThePasswordAndReportsADisabledEmployee()
        {
            // The base class logged in as admin, which set the session's employee.
            Assert.Equal("admin", SessionProvider.CurrentSession().LoginEmployee.Names);
            EmployeeServiceProxy proxy = new EmployeeServiceProxy();
            // A wrong password gives null, not an exception.
            Assert.Null(proxy.ValidateEmployeeNew("admin", "wrong", "pc", ""));

            string password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt("secret");
            proxy.CreateEmployee(new EmployeeInfo { Names = "sun", Password = password, IsDisable = true });

            // A disabled employee with the right password is still returned, marked IsDisable, so
            // the caller has to check that flag itself.
            Assert.True(proxy.ValidateEmployeeNew("sun", "secret", "pc", "").IsDisable);
        }
    }
}
