namespace TordaTo
{
    /// <summary>
    /// Result of one tact-time calculation. Times are in ms. Distances and speeds use the units
    /// chosen by the display helpers for the actuator type.
    /// </summary>
    public class TactTimeResults
    {
        public float MaxAcceleration { get; set; }
        public float MaxSpeed { get; set; }
        public float ConstantTime { get; set; }     //定速領域時間
        public float AccelerationTime { get; set; } //加速領域時間
        public float DecelerationTime { get; set; } //減速領域時間
        public float TotalTime { get; set; }        //全移動時間
        public float ConstantDistance { get; set; } //定速領域距離
        public float AccelerationDistance { get; set; } //加速領域距離
        public float DecelerationDistance { get; set; } //減速領域距離
        public float GrippingTime { get; set; }     //把持工程時間
        /// <summary>
        /// タクトタイムの結果処理
        /// </summary>
        /// <param name="accelerationTime"> 加速領域時間</param>
        /// <param name="decelerationTime"> 減速領域時間</param>
        /// <param name="constantTime"> 定速領域時間</param>
        /// <param name="totalTime"> 全移動時間</param>
        /// <param name="accelerationDistance"> 加速領域距離</param>
        /// <param name="decelerationDistance"> 減速領域距離</param>
        /// <param name="constantDistance"> 定速領域距離</param>
        /// <param name="maxSpeed"> 最高速度</param>
        /// <param name="maxAcceleration"> 最高加速度</param>
        public TactTimeResults(float accelerationTime, float decelerationTime, float constantTime, float totalTime, float accelerationDistance, float decelerationDistance, float constantDistance, float maxSpeed, float maxAcceleration)
        {
            AccelerationTime = accelerationTime;
            DecelerationTime = decelerationTime;
            ConstantTime = constantTime;            //定速領域時間
            TotalTime = totalTime;                  //全移動時間
            AccelerationDistance = accelerationDistance;
            DecelerationDistance = decelerationDistance;
            ConstantDistance = constantDistance;    //定速領域距離
            // MaxSpeed holds the peak actually reached, which in a triangle profile is below the
            // requested speed.
            MaxSpeed = maxSpeed;
            MaxAcceleration = maxAcceleration;
            // The nine-value form is for moves without a grip phase, so GrippingTime is always 0.
            GrippingTime = 0;
        }
        /// <summary>
        /// タクトタイムの結果処理
        /// </summary>
        /// <param name="accelerationTime"> 加速領域時間</param>
        /// <param name="decelerationTime"> 減速領域時間</param>
        /// <param name="constantTime"> 定速領域時間</param>
        /// <param name="totalTime"> 全移動時間</param>
        /// <param name="accelerationDistance"> 加速領域距離</param>
        /// <param name="decelerationDistance"> 減速領域距離</param>
        /// <param name="constantDistance"> 定速領域距離</param>
        /// <param name="maxSpeed"> 最高速度</param>
        /// <param name="maxAcceleration"> 最高加速度</param>
        /// <param name="grippingTime"> 把持工程時間</param>
        public TactTimeResults(float accelerationTime, float decelerationTime, float constantTime, float totalTime, float accelerationDistance, float decelerationDistance, float constantDistance, float maxSpeed, float maxAcceleration, float grippingTime)
        {
            // Callers pass the values by position, so the order of times and then distances must
            // match the calculators.
            AccelerationTime = accelerationTime;
            DecelerationTime = decelerationTime;
            ConstantTime = constantTime;            //定速領域時間
            TotalTime = totalTime;                  //全移動時間
            AccelerationDistance = accelerationDistance;
            DecelerationDistance = decelerationDistance;
            ConstantDistance = constantDistance;    //定速領域距離
            MaxSpeed = maxSpeed;
            MaxAcceleration = maxAcceleration;
            GrippingTime = grippingTime;
        }
    }
}
