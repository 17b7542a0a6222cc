using System;
using System.Collections.Generic;
using System.Threading;

namespace Ralmevik.NetStream
{
	/// <summary>
	/// Event dispatcher(事件分发器）
	/// </summary>
	public class EventDispatcher<T>
        : IDisposable
        where T : EventArgs
    {
		/// <summary>
		/// 事件线程。
		/// 所有异步派发器共享一个线程派发。
		/// </summary>
		private EventThread _dispatcherEventThread;
        /// <summary>
        /// 事件是否开始
        /// </summary>
        bool _started;

		/// <summary>
		/// Counts StreamBase instances that share this dispatcher; Release disposes it when the
		/// count reaches zero.
		/// </summary>
		int _refCount = 0;


		/// <summary>
		/// 构造函数
		/// </summary>
		public EventDispatcher()
		{
		}

		/// <summary>
		/// 开始
		/// </summary>
		public void Start()
		{
            // Calling Start twice keeps the existing thread rather than starting a second one.
            if (_started){
                return;
            }

            _dispatcherEventThread = new EventThread();
			_started = true;
		}

		/// <summary>
		///  停止
		/// </summary>
		public void Stop()
		{
            if (!_started){
                return;
            }

            // Dispose on the event thread drops any queued events that have not yet been
            // delivered.
            _dispatcherEventThread.Dispose();
			_dispatcherEventThread = null;
			_started = false;
		}

		/// <summary>
		/// 派发
		/// </summary>
		/// <param name="sender">event thrower.</param>
		/// <param name="e">event paremters.</param>
		/// <param name="listeners">event listeners</param>
		private void DispatchToListeners(object sender, T e, IEnumerable<EventHandler<T>> listeners, DispatchEventItemDelegate dispatchEventItemDelegate)
		{
			if (!this._started){
                return;
            }

            // dont have event listeners.
            if (listeners == null){
                return;
            }

			// 循环派发到所有事件处理器
			foreach (EventHandler<T> listener in listeners)
			{
                // Each listener gets its own item, so one listener that throws does not stop
                // delivery to the others.
                EventThreadItem eventItem = new EventThreadItem();
                eventItem.Sender = sender;
                eventItem.EventArgs = e;
                eventItem.Listener = listener;

				try
				{
                    // 派发
					dispatchEventItemDelegate(eventItem);
				}
				catch (Exception)
				{
				}
			}
		}


		/// <summary>
		/// 派发器异步派发
		/// </summary>
		/// <param name="sender">事件派发者</param>
		/// <param name="e">事件参数</param>
		/// <param name="listeners">此事件的所有处理函数</param>
		public void DispatchToAsyncListeners( object sender, T e, IEnumerable<EventHandler<T>> listeners)
		{
            // Events raised before Start or after Stop are dropped silently.
            if (!_started){
                return;
            }

            DispatchToListeners(sender, e, listeners,
                delegate(EventThreadItem item)
                {
                    // Push only queues the item; the listener later runs on the single shared
                    // dispatcher thread, in queue order.
                    item.DispatcherType = "Async";
					// 放入到异步队列中
					// 等待独立的线程执行此调用
					_dispatcherEventThread.Push(item);
				});
		}

		/// <summary>
		/// 派发器同步派发
		/// </summary>
		/// <param name="sender">事件派发者</param>
		/// <param name="e">事件参数</param>
		/// <param name="listeners">此事件的所有处理函数</param>
		public void SyncDispatchToListeners(object sender, T e, IEnumerable<EventHandler<T>> listeners)
		{
            if (!_started){
                return;
            }

            DispatchToListeners(sender, e, listeners,
                delegate(EventThreadItem item)
                {
                    // A sync dispatch runs the listener on the caller's thread before this method
                    // returns.
                    item.DispatcherType = "Sync";
                    EventDispatcher<T>.SyncDispatchEventItem(item);
				}
			);
		}

		/// <summary>
		/// Sync dispatch event item.
		/// </summary>
		/// <param name="item">Item.</param>
		static void SyncDispatchEventItem(EventThreadItem item)
		{
			if (item.Listener != null)
			{
				// The item being handled is stored in a named thread slot for the duration of the
				// call, and the previous value is restored afterwards, so nested dispatches on the
				// same thread keep their own context.
				object old = Thread.GetData(Thread.GetNamedDataSlot("EventDispatcher"));
				// save async event item into thread context
				Thread.SetData(Thread.GetNamedDataSlot("EventDispatcher"), item);
				// call event item
				try
				{
					item.Listener(item.Sender, item.EventArgs);
				}
				catch (Exception)
				{
                    // Listener exceptions are swallowed here, so they never reach the dispatcher
                    // thread or the sender.
				}
				// restore async event to old (maybe null, because is sync event)
				Thread.SetData(Thread.GetNamedDataSlot("EventDispatcher"), old);
			}
		}

      
        /// <summary>
        /// 取消注册
        /// </summary>
        public void Dispose()
        {
            Stop();
            GC.SuppressFinalize(this);
        }

        public bool Release()
        {
            // Each AddRef must be matched by exactly one Release. An extra Release sends the count
            // below zero, so Dispose never runs.
            if (Interlocked.Decrement(ref _refCount) == 0)
            {
                this.Dispose();
                return true;
            }
            return false;
        }

        public void AddRef()
        {
            // The first user after the last Release starts the dispatcher again.
            if (Interlocked.Increment(ref _refCount) == 1)
            {
                this.Start();
            }
        }

		/// <summary>
		/// Event thread.
		/// </summary>
		private class EventThread
		{
			Thread _dispatcherThread;

			/// <summary>
			/// 异步队列
			/// </summary>
			Queue<EventThreadItem> _queue;

			/// <summary>
			/// 线程锁对象
			/// </summary>
			Object _lockObject;

			/// <summary>
			/// 线程事件等待对象，用于线程的等待和唤起操作。
			/// </summary>
			AutoResetEvent _waitEvent;

			/// <summary>
			/// 标记线程是否应该退出，由Dispose置为true
			/// </summary>
            bool _isExited = false;

			/// <summary>
			/// Initializes a new instance of the <see cref="EventThread"/> class.
			/// </summary>
			public EventThread()
			{
				_lockObject = new Object();
				_queue = new Queue<EventThreadItem>();
				_waitEvent = new AutoResetEvent(false);

				_dispatcherThread = new Thread(this.Dispatch);
				_dispatcherThread.Name = "EventDispatcherThread";
				_dispatcherThread.Start();
			}

			/// <summary>
			/// Dispatch this instance.
			/// </summary>
			public void Dispatch()
			{
				// Pop takes the same lock again inside Monitor.Enter; this works because Monitor
				// locks are re-entrant on one thread.
				while (!_isExited)
				{
					System.Threading.Monitor.Enter(_lockObject);
					EventThreadItem item = this.Pop();
					if (item == null)
					{
                        System.Threading.Monitor.Exit(_lockObject);
                        // 线程被唤起，从Push方法，WaitOne为true
                        // 因为有多个线程在Pop()方法中有访问，是有能使一个线程被唤起，
                        // 又被其它线程抢得先机，所有会造成等待结束也无法得到数据。
                        // 所以会造成有时候等待超时了，也没有得到未知。
                        _waitEvent.WaitOne(100);
                        continue;
					}
                    System.Threading.Monitor.Exit(_lockObject);

					if (item != null)
					{
                        EventDispatcher<T>.SyncDispatchEventItem(item);
					}
				}
			}

			/// <summary>
			/// 将项目添加到队列尾部
			/// </summary>
			/// <param name="item">要添加的项目</param>
			public void Push(EventThreadItem item)
			{
                lock (_lockObject)
                {
                    _queue.Enqueue(item);
                }

                //唤起所有在等待的线程
				try
				{
					_waitEvent.Set(); ;
				}
				catch { }
			}

			/// <summary>
			/// 获取队列头部的项目
			/// 
			/// </summary>
			/// <returns>获取的项目。</returns>
			public EventThreadItem Pop()
			{
				lock (_lockObject)
				{
					return _queue.Count > 0 ? _queue.Dequeue() : null;
				}
			}

			/// <summary>
			/// 销毁
			/// </summary>
			public void Dispose()
			{
				this._isExited = true;
				lock (_lockObject)
				{
					_queue.Clear();
				}
                try
                {
                    _waitEvent.Set();
                }
                catch { }

                // Gives Dispatch 200 ms to notice the exit flag before the thread is aborted.
                System.Threading.Thread.Sleep(200);
                if (_dispatcherThread != null)
                {
                    try
                    {
                        _dispatcherThread.Abort();
                    }
                    catch { }
                }
                
				_dispatcherThread = null;
				_waitEvent.Dispose();
				_waitEvent = null;
			}
		}

        /// <summary>
        /// delegate dispatch
        /// </summary>
        /// <param name="eventItem"></param>
        private delegate void DispatchEventItemDelegate(EventThreadItem eventItem);

		/// <summary>
		/// Event thread item.
		/// </summary>
        private class EventThreadItem
        {
            public string DispatcherType = "Sync";

            public Object Sender;
            public T EventArgs;
            public EventHandler<T> Listener;

            public EventThreadItem()
            { 
            }

            public override string ToString()
            {
                // Throws if Sender or EventArgs is null.
                return "EventThreadItem["+ DispatcherType + "," + this.Sender.ToString() + ", "+ this.EventArgs.ToString()+"]";
            }
        }
    }
}
