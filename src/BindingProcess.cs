/*
 * Drives a marking line built from one camera and one inkjet printer. OpenConnect opens both
 * devices, starts the printer job and launches two background loops; StartJob and StopJob then
 * switch camera reading on and off, and CloseConnect ends the loops. Each camera read, or each
 * code passed in through Barcode_OnReceivedEvent, is counted and handed to OnDataCheckEvent
 * subscribers for a verdict. An accepted code is queued for BindingJob, which raises
 * OnDataBindingEvent one entry at a time. Print requests queued by PrintLevelCodeData are sent by
 * PrintJob, and printer signals update the shared BindingCounter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using HandyModule;
using HandyProcess;

namespace ICRSystem
{
    /// <summary>
    /// 喷码打标绑定流程
    /// </summary>
    public class BindingProcess
    {
        /// <summary>
        /// Device handlers are attached once here, so any connection opened later feeds the counter
        /// and the subscriber events without further wiring.
        /// </summary>
        public BindingProcess()
        {
            countClient = new BindingCounter();
            camera = new Scanner(true);
            camera.OnReceivedEvent += Camera_OnReceivedEvent;
            camera.OnMessagedEvent += Camera_OnMessagedEvent;
            inkjets = new Inkjets_CIJSeries(false);
            inkjets.OnReceivedEvent += Inkjets_OnReceivedEvent;
            inkjets.OnMessagedEvent += Inkjets_OnMessagedEvent;
        }

        /// <summary>
        /// Device error messages from both the camera and the printer, and failures inside
        /// OpenConnect, are all reported through this one event.
        /// </summary>
        public event EventHandler<MessagedEventArgs> OnErrorMessagedEvent;
        public event EventHandler<DataPrintEventArgs> OnDataPrintEvent;
        /// <summary>
        /// Subscribers set Result on the passed arguments; a code is queued for binding only when
        /// Result is true after all handlers return.
        /// </summary>
        public event EventHandler<DataCheckEventArgs<string>> OnDataCheckEvent;
        /// <summary>
        /// Raised on the BindingJob background thread, not on the thread that opened the
        /// connection.
        /// </summary>
        public event EventHandler<DataBindingEventArgs<string>> OnDataBindingEvent;

        public bool WorkingState { get; set; }
        public BindingCounter Counter => countClient;
        public WorkOrderModel WorkTask { get; set; }
        /// <summary>
        /// 系统硬件信息
        /// </summary>
        public HardwareModel Parameter { get; set; }

        private void Inkjets_OnMessagedEvent(object sender, MessagedEventArgs e)
        {
            OnErrorMessagedEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Measures the time since the last accepted camera read; it starts stopped, so the first
        /// read is never filtered.
        /// </summary>
        private readonly Stopwatch timer = new Stopwatch();
        private readonly BindingCounter countClient;
        private readonly Inkjets_CIJSeries inkjets;
        private readonly Scanner camera;
        /// <summary>
        /// Read by both worker loops; set false just before they start and true in CloseConnect to
        /// end them.
        /// </summary>
        private bool ExitState;
        /// <summary>
        /// Each flag is true only while that device's connection was opened successfully;
        /// CloseConnect, StartJob and StopJob touch the camera (scanState) or printer (sendState)
        /// only when its flag is set.
        /// </summary>
        private bool scanState;
        private bool sendState;
        /// <summary>
        /// Pending print requests, taken from index 0 by PrintJob, so they are sent in the order
        /// they were added.
        /// </summary>
        private readonly PrinterLockList PrinterList = new PrinterLockList();
        /// <summary>
        /// Accepted codes waiting for binding, taken from index 0 by BindingJob in the order they
        /// were accepted.
        /// </summary>
        private readonly RelationLockList<string> Relationlist = new RelationLockList<string>();
        private Thread printThread;
        private Thread bindingThread;
        /// <summary>
        /// Shared by the camera and PDA paths; each call replaces it before raising
        /// OnDataCheckEvent and then reads its Result.
        /// </summary>
        private DataCheckEventArgs<string> dataCheck;

        //喷码打印信息!该处直接触发打印，不做二次判证，收到打印完成信号后打印计数器加1;
        private void Inkjets_OnReceivedEvent(object sender, ReceivedEventArgs<DeviceSignal> e)
        {
            // Enter and Done arrive separately, so GoodsCounter minus PrintCounter is the number
            // of items that entered the print area without a completion signal yet; any other
            // signal is ignored.
            switch (e.Data)
            {
                case DeviceSignal.Enter://进入打印区域
                    countClient.GoodsCounter++;
                    DebugHelper.WriteLine("收到打印触发信号." + countClient.GoodsCounter.ToString());
                    break;
                case DeviceSignal.Done://打印完成
                    countClient.PrintCounter++;
                    DebugHelper.WriteLine("收到打印完成信号." + countClient.PrintCounter.ToString());
                    break;
            }
        }

        //相机数据处理流程（收到一条数据，都要计数一次,生成一条消息）
        private void Camera_OnReceivedEvent(object sender, ReceivedEventArgs<string> e)
        {
            DebugHelper.WriteLine("CameraData:" + e.Data);
            // A read arriving less than CameraFiltering milliseconds after the last accepted one
            // is dropped without being counted. With 500 ms, reads at 0, 300 and 600 ms are
            // accepted, dropped, accepted, because the timer restarts only on accepted reads; a
            // read at exactly 500 ms would pass.
            if (timer.IsRunning && timer.ElapsedMilliseconds < Program.Parameter.CameraFiltering) return;
            timer.Restart();
            countClient.Lv1AllCounter++;
            RecordManager.LogInformation("收到相机数据:" + e.Data);
            // The check carries the running read count as its index, so the first read after Clear
            // is numbered 1.
            dataCheck = new DataCheckEventArgs<string>(countClient.Lv1AllCounter, e.Data);
            OnDataCheckEvent?.Invoke(sender, dataCheck);
            if (dataCheck.Result)
            {//校验成功!
                // The OK count becomes both the index and the group number of the queued entry,
                // and the code fills both the parent and child slots, so each entry binds a code
                // to itself.
                countClient.Lv1_OKCounter++;
                //将数据添加到绑定队列中,绑定队列单独开线程处理，如有多条，可存储以作为批次时间绑定条件，数据校验OK后，可存储
                Relationlist.Add(new RelationLockList<string>.Param<string>
                {
                    IndexFlag = countClient.Lv1_OKCounter,
                    ParentCode = e.Data,
                    SubCode = e.Data,
                    GroupFlag = countClient.Lv1_OKCounter,//不多层，没有父子绑定关系
                    Info = "",
                });
            }
            else
            {//校验NG
                countClient.Lv1_NGCounter++;
            }
        }

        private void Camera_OnMessagedEvent(object sender, MessagedEventArgs e)
        {
            OnErrorMessagedEvent?.Invoke(sender, e);//触发错误消息
        }

        /// <summary>
        /// 打印控制线程（每一次通知，最大打印N条记录）
        /// </summary>
        private void PrintJob()
        {
            // Polls every 10 ms until ExitState is set; at most one queued request is handled per
            // pass.
            do
            {
                //执行打印
                if (PrinterList.Count() > 0)
                {//当前有打印任务
                    var param = PrinterList.Get_Param(0);
                    // A request with Count 3 sends the same KeyValues three times in a row; a
                    // Count of 0 or less sends nothing, but the request is still removed.
                    for (int i = 0; i < param.Count; i++)
                    {
                        inkjets.SendPrintData(param.KeyValues);
                    }
                    //移除任务
                    PrinterList.RemoveAt(0);
                }
                Thread.Sleep(10);
            } while (!ExitState);//不断的执行打印任务

        }

        /// <summary>
        /// 喷码打标对应队列处理线程
        /// </summary>
        private void BindingJob()
        {
            // Polls every 200 ms and handles one entry per pass, so at most about five entries per
            // second reach OnDataBindingEvent.
            do
            {
                if (Relationlist.Count() > 0)
                {//队列中有数据需要绑定
                    var param = Relationlist.Get_Param(0);
                    DataBindingEventArgs<string> e = new DataBindingEventArgs<string>(param.GroupFlag, param.IndexFlag, param.SubCode, param.ParentCode, param.Info);
                    // The entry is taken off the queue before subscribers run, and the loop waits
                    // for them to return before its next pass.
                    Relationlist.RemoveAt(0);//移除第一个数据;
                    //执行绑定操作
                    OnDataBindingEvent?.Invoke(this, e);
                }
                Thread.Sleep(200);
            } while (!ExitState);
        }

        /// <summary>
        /// 打开设备连接
        /// </summary>
        /// <param name="argsCamera">相机连接参数</param>
        /// <param name="argsInkjets">喷码机连接参数</param>
        /// <returns></returns>
        public bool OpenConnect(ConnectArgs argsCamera, ConnectArgs argsInkjets)
        {
            try
            {
                // state turns false at the first device that fails to open, which also skips
                // opening the printer when the camera fails; a null argument or type None leaves
                // that device closed without failing.
                bool state = true;
                //打开相机设备
                if (state)
                {
                    if (argsCamera != null && argsCamera.Type != ConnectType.None)
                    {
                        if (argsCamera.Type == ConnectType.SERIES)
                        {
                            scanState = camera.OpenConnect(argsCamera.ComPort, argsCamera.Baudrate);
                            if (!scanState)
                            {
                                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("相机打开失败,请检查串口和波特率是否正确!"));
                                state = false;
                            }
                        }
                        else
                        {
                            scanState = camera.OpenConnect(argsCamera.IPAdress, argsCamera.IPPort);
                            if (!scanState)
                            {
                                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("相机打开失败,请检查IP地址和端口号是否正确!"));
                                state = false;
                            }
                        }
                    }
                    else
                    {
                        scanState = false;
                    }
                }
                //打开喷码机设备
                if (state)
                {
                    if (argsInkjets != null && argsInkjets.Type != ConnectType.None)
                    {
                        if (argsInkjets.Type == ConnectType.SERIES)
                        {
                            sendState = inkjets.OpenConnect(argsInkjets.ComPort, argsInkjets.Baudrate);
                            if (!sendState)
                            {
                                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("喷码机打开失败,请检查串口和波特率是否正确!"));
                                state = false;
                            }
                        }
                        else
                        {
                            sendState = inkjets.OpenConnect(argsInkjets.IPAdress, argsInkjets.IPPort);
                            if (!sendState)
                            {
                                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("喷码机打开失败,请检查IP地址和端口号是否正确!"));
                                state = false;
                            }
                        }
                        // The printer job is started only after a successful open; StopJob leaves
                        // it running, and only CloseConnect stops it.
                        if (sendState)
                        {
                            inkjets.StartJob();
                        }
                    }
                    else
                    {
                        sendState = false;
                    }
                }
                // The worker loops start even when state is false, so PrintJob and BindingJob run
                // whenever this method returns without an exception.
                ExitState = false;
                printThread = new Thread(PrintJob) { IsBackground = true };
                printThread.Start();
                bindingThread = new Thread(BindingJob) { IsBackground = true };
                bindingThread.Start();
                return state;
            }
            catch (Exception e)
            {
                // An exception from any open call ends the method before the worker loops start,
                // and is reported with the exception attached.
                OnErrorMessagedEvent?.Invoke(this, new MessagedEventArgs("打开硬件连接失败!", e));
                return false;
            }
        }

        /// <summary>
        /// 关闭设备连接
        /// </summary>
        public void CloseConnect()
        {
            // Only devices whose open succeeded are stopped and closed.
            if (scanState)
                camera?.CloseConnect();
            if (sendState)
            {
                inkjets?.StopJob();
                inkjets?.CloseConnect();
            }
            ExitState = true;
            // Pending window messages are processed before the Join calls block this thread; each
            // loop ends after its current pass and sleep, which takes up to about 200 ms for
            // BindingJob.
            Application.DoEvents();
            printThread?.Join();
            bindingThread?.Join();
        }

        /// <summary>
        /// 开始工作
        /// </summary>
        /// <param name="argsPrinter">参数信息</param>
        /// <returns></returns>
        public bool StartJob(ConnectArgs argsPrinter)
        {
            // Waits 50 ms and processes window messages before starting the camera; the printer
            // job was already started by OpenConnect, and the result is always true.
            Thread.Sleep(50);
            Application.DoEvents();
            bool state = true;
            if (scanState)
            {
                camera.StartJob();
            }
            WorkingState = true;
            return state;
        }

        /// <summary>
        /// 停止工作
        /// </summary>
        public void StopJob()
        {
            try
            {
                // WorkingState is cleared first, so it stays false even when stopping the camera
                // throws, and any such exception is discarded.
                WorkingState = false;
                if (scanState)
                {
                    camera.StopJob();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 一级码数据来自PDA
        /// </summary>
        /// <param name="data"></param>
        public void Barcode_OnReceivedEvent(string data)
        {
            // Same counting, check and queuing as the camera path, but with no debounce filter and
            // no record log, so repeated manual entries are each counted.
            countClient.Lv1AllCounter++;
            DebugHelper.WriteLine("收到补录数据:" + data);
            dataCheck = new DataCheckEventArgs<string>(countClient.Lv1AllCounter, data);
            OnDataCheckEvent?.Invoke(this, dataCheck);
            if (dataCheck.Result)
            {//校验成功!
                countClient.Lv1_OKCounter++;
                //将数据添加到绑定队列中,绑定队列单独开线程处理，如有多条，可存储以作为批次时间绑定条件，数据校验OK后，可存储
                Relationlist.Add(new RelationLockList<string>.Param<string>
                {
                    IndexFlag = countClient.Lv1_OKCounter,
                    ParentCode = data,
                    SubCode = data,
                    GroupFlag = countClient.Lv1_OKCounter,//单通道，索引号跟GID相同
                    Info = ""
                });
            }
            else
            {//校验NG
                countClient.Lv1_NGCounter++;
            }
        }

        /// <summary>
        /// 打印一二级码
        /// </summary>
        /// <param name="keyValues">打印数据</param>
        /// <param name="count">打印次数</param>
        public void PrintLevelCodeData(Dictionary<string, string> keyValues, int count = 1)
        {
            // Value stays null; PrintJob sends only KeyValues, Count times, in the order requests
            // were added.
            PrinterLockList.Param param = new PrinterLockList.Param
            {
                Value = null,
                Count = count,
                KeyValues = keyValues
            };
            PrinterList.Add(param);
        }
    }
}
