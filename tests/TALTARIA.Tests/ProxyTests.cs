using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Infrastructure.Config;
using StructureMap;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.SystemManage;
using Xunit;

namespace TALTARIA.Tests
{
    public class ProxyTests : IDisposable
    {
        public ProxyTests()
        {
            // ISettings now resolves to the ini file at ClientTestBase.IniFile, which ClientConfig
            // reads and writes.
            ObjectFactory.Initialize(x => x.AddRegistry<ClientTestBase.ClientTestRegistry>());
        }

        public void Dispose()
        {
            // The path is static and the same for the whole run, so deleting it removes what this
            // test wrote.
            File.Delete(ClientTestBase.IniFile);
        }

        [Fact]
        public void Proxy_ChecksPermissionBeforeSending()
        {
            // Nothing listens on port 1: a call that gets past the check fails to connect.
            ClientConfig.Instance().RemoteAddress = "http://127.0.0.1:1/";
            Session session = SessionProvider.CurrentSession();
            // Role 1 may do only operation 1, adding a NodeBrand; operation 2, deleting one, is
            // listed but not selected.
            session.LoginEmployee = new EmployeeInfo { RoleID = 1 };
            session.RolePermissionPackInfo = new RolePermissionPackInfo
            {
                ModuleOperationInfos = new[]
                {
                    new ModuleOperationInfo { ID = 1, ModuleNames = "NodeBrand", OperationNames = "Add" },
                    new ModuleOperationInfo { ID = 2, ModuleNames = "NodeBrand", OperationNames = "Delete" }
                },
                SelectedModuleOperationIDs = new[] { 1 }
            };

            // Create passes the check and reaches the network, so it fails to connect; Delete, and
            // operations missing from the list, are refused with UnauthorizedAccessException
            // before anything is sent.
            Assert.Throws<EndpointNotFoundException>(() => new NodeBrandServiceProxy().CreateNodeBrand(new NodeBrandInfo()));
            Assert.Throws<UnauthorizedAccessException>(() => new NodeBrandServiceProxy().DeleteNodeBrand(1));
            Assert.Throws<UnauthorizedAccessException>(() => new AreaServiceProxy().CreateAreaList(new List<AreaInfo>()));
            Assert.Throws<UnauthorizedAccessException>(() => new RolePermissionServiceProxy().CloneRolePermission(1, new List<int> { 2 }));
        }

        [Fact]
        public void ClientConfig_ValuesSurviveTheIniFile()
        {
            ClientConfig config = ClientConfig.Instance();
            // Skin starts at its default, which shows that the file holds nothing from an earlier
            // test.
            Assert.Equal("professional", config.Skin);
            DateTime time = new DateTime(2020, 5, 6, 7, 8, 9);

            config.UserName = "张三";
            config.SavePassword = true;
            config.LastLoginTime = time;
            config.Skin = "office2007";

            // A separate IniSettings on the same path reads the "Login/UserName" key, which shows
            // the value reached the file and not only ClientConfig.
            IniSettings file = new IniSettings { IniFilePath = ClientTestBase.IniFile };
            Assert.Equal("张三", file.Get("Login/UserName"));
            Assert.Equal("张三", config.UserName);
            Assert.True(config.SavePassword);
            Assert.Equal(time, config.LastLoginTime);
            Assert.Equal("office2007", config.Skin);
        }
    }
}
