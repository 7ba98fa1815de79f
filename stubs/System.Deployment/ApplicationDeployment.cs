// ClickOnce (System.Deployment.Application) の代役(stand-in)です。
// ClickOnce で配布されていない Mono 上では、プログラムが呼ぶ
// ApplicationDeployment.CurrentDeployment.DataDirectory だけを、
// データベースの接続文字列の |DataDirectory| と同じ規則で答えます:
// AppDomain のデータ "DataDirectory" があればそれ、なければアプリケーションのフォルダ。
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>
        /// 現在のアプリケーションの配置
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { return new ApplicationDeployment(); }
        }

        /// <summary>
        /// データベースのあるフォルダ (|DataDirectory| の規則)
        /// </summary>
        public string DataDirectory
        {
            get
            {
                string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dataDirectory))
                {
                    dataDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                return dataDirectory;
            }
        }
    }
}
